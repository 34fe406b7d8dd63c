namespace _VX_PlugIn_Administration
{
    public enum GridIndex
    {
        CHECKED_COLUMN = 0,
        DEFAULTDOOR_COLUMN = 1,
        CAMERANAME_COLUMN = 2,
        CAMERAUUID_COLUMN = 3,
        DOORNAME_COLUMN = 4,
        DOORID_COLUMN = 5,
        INDEX_COLUMN = 6
    }
}
