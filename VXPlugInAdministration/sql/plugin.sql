-- The plug-in's own tables: the cameras it knows, the door-camera associations, the pairs the
-- administrator left unchecked, and the default door of each camera.
CREATE TABLE plugin_camera (
    server_id varchar(64) NOT NULL,
    camera_id integer NOT NULL,
    camera_name varchar(100) NOT NULL,
    camera_uuid varchar(64) NOT NULL UNIQUE,
    PRIMARY KEY (server_id, camera_id)
);

CREATE TABLE plugin_door_camera (
    door_id_hi integer NOT NULL,
    door_id_lo integer NOT NULL,
    server_id integer NOT NULL,
    camera_guid varchar(64) NOT NULL,
    PRIMARY KEY (door_id_hi, door_id_lo, camera_guid)
);

CREATE TABLE plugin_unchecked_door (
    idx serial PRIMARY KEY,
    door_id_hi integer NOT NULL,
    door_id_lo integer NOT NULL,
    server_id integer NOT NULL,
    camera_guid varchar(64) NOT NULL
);

CREATE TABLE plugin_default_door (
    idx serial PRIMARY KEY,
    camera_uuid varchar(64) NOT NULL,
    door_id_hi integer NOT NULL,
    door_id_lo integer NOT NULL
);
