using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
public partial class DeviceConfiguration {
    
    private DeviceConfigurationConfig configField;
    
    private DeviceConfigurationInputsConfiguration inputsConfigurationField;
    
    private DeviceConfigurationOutputsConfiguration outputsConfigurationField;
    
    private DeviceConfigurationAreas areasField;
    
    private DeviceConfigurationAnds andsField;
    
    private DeviceConfigurationUsers usersField;
    
    private SETTINGS settingsField;
    
    private MODEM modemField;
    
    private DeviceConfigurationDevices devicesField;
    
    private DeviceConfigurationVocalSynthesis vocalSynthesisField;
    
    private wireless wirelessConfigurationField;

    private sms sMSConfigurationField;

    private string mODEL_IDField;

    public DeviceConfiguration() {
        this.mODEL_IDField = "S8128";
    }
    
    /// <remarks/>
    public DeviceConfigurationConfig Config {
        get {
            return this.configField;
        }
        set {
            this.configField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationInputsConfiguration InputsConfiguration {
        get {
            return this.inputsConfigurationField;
        }
        set {
            this.inputsConfigurationField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationOutputsConfiguration OutputsConfiguration {
        get {
            return this.outputsConfigurationField;
        }
        set {
            this.outputsConfigurationField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationAreas Areas {
        get {
            return this.areasField;
        }
        set {
            this.areasField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationAnds Ands {
        get {
            return this.andsField;
        }
        set {
            this.andsField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationUsers Users {
        get {
            return this.usersField;
        }
        set {
            this.usersField = value;
        }
    }
    
    /// <remarks/>
    public SETTINGS Settings {
        get {
            return this.settingsField;
        }
        set {
            this.settingsField = value;
        }
    }
    
    /// <remarks/>
    public MODEM Modem {
        get {
            return this.modemField;
        }
        set {
            this.modemField = value;
        }
    }

    public DeviceConfigurationDevices Devices {
        get {
            return this.devicesField;
        }
        set {
            this.devicesField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationVocalSynthesis VocalSynthesis {
        get {
            return this.vocalSynthesisField;
        }
        set {
            this.vocalSynthesisField = value;
        }
    }

    /// <remarks/>
    public wireless WirelessConfiguration
    {
        get
        {
            return this.wirelessConfigurationField;
        }
        set
        {
            this.wirelessConfigurationField = value;
        }
    }

    /// <remarks/>
    public sms SMSConfiguration
    {
        get
        {
            return this.sMSConfigurationField;
        }
        set
        {
            this.sMSConfigurationField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MODEL_ID {
        get {
            return this.mODEL_IDField;
        }
        set {
            this.mODEL_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationConfig {
    
    private int mAX_INPUTField;
    
    private int mAX_OUTPUTSField;
    
    private int mAX_PROGRAMSField;
    
    private int mAX_ANDGROUPSField;
    
    private int mAX_USERSField;
    
    private int mAX_USER_TIMERSField;
    
    private int mAX_SYSTEMSField;
    
    private int mAX_KEYBOARDSField;
    
    private int mAX_REMKEYSField;
    
    private int mAX_EXTOUTSField;
    
    private int mAX_EXTINPUTSField;
    
    private int mAX_GROUPSField;
    
    private int mAX_VOCALPHONESField;
    
    private decimal nUM_VERSIONField;

    public DeviceConfigurationConfig() {
        this.mAX_INPUTField = 128;
        this.mAX_OUTPUTSField = 30;
        this.mAX_PROGRAMSField = 8;
        this.mAX_ANDGROUPSField = 8;
        this.mAX_USERSField = 64;
        this.mAX_USER_TIMERSField = 4;
        this.mAX_SYSTEMSField = 8;
        this.mAX_KEYBOARDSField = 16;
        this.mAX_REMKEYSField = 8;
        this.mAX_EXTOUTSField = 8;
        this.mAX_EXTINPUTSField = 16;
        this.mAX_GROUPSField = 2;
        this.mAX_VOCALPHONESField = 16;
        this.nUM_VERSIONField = 0M;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_INPUT {
        get {
            return this.mAX_INPUTField;
        }
        set {
            this.mAX_INPUTField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_OUTPUTS {
        get {
            return this.mAX_OUTPUTSField;
        }
        set {
            this.mAX_OUTPUTSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_PROGRAMS {
        get {
            return this.mAX_PROGRAMSField;
        }
        set {
            this.mAX_PROGRAMSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_ANDGROUPS {
        get {
            return this.mAX_ANDGROUPSField;
        }
        set {
            this.mAX_ANDGROUPSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_USERS {
        get {
            return this.mAX_USERSField;
        }
        set {
            this.mAX_USERSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_USER_TIMERS {
        get {
            return this.mAX_USER_TIMERSField;
        }
        set {
            this.mAX_USER_TIMERSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_SYSTEMS {
        get {
            return this.mAX_SYSTEMSField;
        }
        set {
            this.mAX_SYSTEMSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_KEYBOARDS {
        get {
            return this.mAX_KEYBOARDSField;
        }
        set {
            this.mAX_KEYBOARDSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_REMKEYS {
        get {
            return this.mAX_REMKEYSField;
        }
        set {
            this.mAX_REMKEYSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_EXTOUTS {
        get {
            return this.mAX_EXTOUTSField;
        }
        set {
            this.mAX_EXTOUTSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_EXTINPUTS {
        get {
            return this.mAX_EXTINPUTSField;
        }
        set {
            this.mAX_EXTINPUTSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_GROUPS {
        get {
            return this.mAX_GROUPSField;
        }
        set {
            this.mAX_GROUPSField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int MAX_VOCALPHONES {
        get {
            return this.mAX_VOCALPHONESField;
        }
        set {
            this.mAX_VOCALPHONESField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal NUM_VERSION {
        get {
            return this.nUM_VERSIONField;
        }
        set {
            this.nUM_VERSIONField = value;
        }
    }
}
