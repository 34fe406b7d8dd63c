-- Stand-in for the Continuum host's own tables (doors, personnel, access events), with a few rows,
-- and sample rows for the plug-in's own tables (loaded after VXPlugInAdministration/sql/plugin.sql).
CREATE TABLE door (
    id_hi integer NOT NULL,
    id_lo integer NOT NULL,
    name varchar(100) NOT NULL,
    PRIMARY KEY (id_hi, id_lo)
);

CREATE TABLE personnel (
    id_lo integer PRIMARY KEY,
    name varchar(100) NOT NULL,
    department varchar(100),
    card_number varchar(32),
    site_code integer
);

CREATE TABLE access_event (
    id_hi integer NOT NULL,           -- SystemId
    id_lo integer NOT NULL,           -- EventId
    door_id_hi integer NOT NULL,
    door_id_lo integer NOT NULL,
    time_stamp timestamp(0) NOT NULL,
    event_class smallint NOT NULL,
    card_number_string varchar(32),
    card_number integer,
    site_code integer,
    person_id_lo integer NOT NULL DEFAULT 0,
    PRIMARY KEY (id_hi, id_lo)
);

INSERT INTO door VALUES (1, 101, 'Main Entrance'), (1, 102, 'Loading Dock'), (1, 103, 'Server Room');

INSERT INTO personnel VALUES
    (501, 'Alice Martin', 'Engineering', '12345', 77),
    (502, 'Bob Keller', 'Facilities', '22222', 77);

INSERT INTO access_event VALUES
    (1, 1, 1, 101, '2020-01-01 08:00:00', 12, '12345', 12345, 77, 501),
    (1, 2, 1, 102, '2020-01-01 08:05:00', 14, '22222', 22222, 77, 0);

INSERT INTO plugin_camera VALUES
    ('1', 1, 'Lobby Camera', 'cam-uuid-0001'),
    ('1', 2, 'Dock Camera', 'cam-uuid-0002');

INSERT INTO plugin_door_camera VALUES
    (1, 101, 1, 'cam-uuid-0001'),
    (1, 102, 1, 'cam-uuid-0002'),
    (1, 103, 1, 'cam-uuid-0001');

INSERT INTO plugin_unchecked_door (door_id_hi, door_id_lo, server_id, camera_guid) VALUES (1, 103, 1, 'cam-uuid-0001');

INSERT INTO plugin_default_door (camera_uuid, door_id_hi, door_id_lo) VALUES ('cam-uuid-0001', 1, 101);
