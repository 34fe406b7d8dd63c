namespace _VX_PlugIn_Administration
{
    public enum DefaultDoorColumn
    {
        INDEX_COLUMN = 0,
        CAMERAUUID_COLUMN = 1,
        DOORIDHI_COLUMN = 2,
        DOORIDLO_COLUMN = 3
    }
}
