namespace EnduraAPI.Extensions {
    /// <remarks/>
    public delegate void SetDeviceAttributeCompletedEventHandler(object sender, SetDeviceAttributeCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceAttributesCompletedEventHandler(object sender, GetDeviceAttributesCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDevicesCompletedEventHandler(object sender, GetDevicesCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceAttributeValueCompletedEventHandler(object sender, GetDeviceAttributeValueCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteDeviceCompletedEventHandler(object sender, DeleteDeviceCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceTypeServiceTypesCompletedEventHandler(object sender, GetDeviceTypeServiceTypesCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceServiceTypeCompletedEventHandler(object sender, GetDeviceServiceTypeCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceServiceAttributeValueCompletedEventHandler(object sender, GetDeviceServiceAttributeValueCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteDeviceAttributeCompletedEventHandler(object sender, DeleteDeviceAttributeCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceServiceInfoCompletedEventHandler(object sender, GetDeviceServiceInfoCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDeviceStateCompletedEventHandler(object sender, GetDeviceStateCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDstOffsetCompletedEventHandler(object sender, GetDstOffsetCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetTimeZonesCompletedEventHandler(object sender, GetTimeZonesCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetDeviceServiceAttributeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteDeviceServiceAttributeCompletedEventHandler(object sender, DeleteDeviceServiceAttributeCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetDeviceServiceAttributeValueCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetDeviceAttributeValueCompletedEventHandler(object sender, SetDeviceAttributeValueCompletedEventArgs e);

    /// <remarks/>
    public delegate void SysCfgSetCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void SysCfgGetCompletedEventHandler(object sender, SysCfgGetCompletedEventArgs e);

    /// <remarks/>
    public delegate void SysCfgSetMultiCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void SysCfgGetMultiCompletedEventHandler(object sender, SysCfgGetMultiCompletedEventArgs e);

    /// <remarks/>
    public delegate void SysCfgFilteredGetCompletedEventHandler(object sender, SysCfgFilteredGetCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeviceAliveCompletedEventHandler(object sender, DeviceAliveCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeviceAlive2CompletedEventHandler(object sender, DeviceAlive2CompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDevicesByAttrValueCompletedEventHandler(object sender, GetDevicesByAttrValueCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetDevicesByAttrNameCompletedEventHandler(object sender, GetDevicesByAttrNameCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeviceByeByeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetKeyRegWinStateCompletedEventHandler(object sender, GetKeyRegWinStateCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetKeyRegWinStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetKeysCompletedEventHandler(object sender, GetKeysCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetKeyCompletedEventHandler(object sender, GetKeyCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetMaxNonAcceptedKeysCompletedEventHandler(object sender, GetMaxNonAcceptedKeysCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetMaxNonAcceptedKeysCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void SetKeysCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteKeyCompletedEventHandler(object sender, DeleteKeyCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteKeysCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void DeleteDevicesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);

    /// <remarks/>
    public delegate void GetPageCompletedEventHandler(object sender, GetPageCompletedEventArgs e);
}
