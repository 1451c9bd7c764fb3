using System.Xml.Serialization;

namespace com.braretec.SoftInstaller
{
    /// <summary>
    /// Panel model of a customer; the name picks the template model/NAME.xml.
    /// </summary>
    public enum SYSTEM_MODEL
    {
        S8128,
        S840,
        S412,
        R400,
        TVCC
    }
}

// Ordine dei valori: le combo offrono i primi version.IN_FUNCTION_ID + 1 valori (e i primi
// version.OUT_FUNCT_ID + 1), quindi i valori aggiunti dai firmware successivi stanno in fondo.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum IN_FUNCTION_ID {
    
    /// <remarks/>
    INSTANT_ALARM,
    
    /// <remarks/>
    DELAYED_ALARM,
    
    /// <remarks/>
    HOURS_24,
    
    /// <remarks/>
    TECNO,
    
    /// <remarks/>
    ON_OFF_SYSTEM,
    
    /// <remarks/>
    PANIC_ATTACK_LOUD,
    
    /// <remarks/>
    PANIC_ATTACK_SILENT,
    
    /// <remarks/>
    FIRE,
    
    /// <remarks/>
    SWITCH_ALARM,
    
    /// <remarks/>
    ON_IMPIANTO,
    
    /// <remarks/>
    OFF_IMPIANTO
}

// L'ordine numerico deve seguire le etichette NC, NA, FILTERED, BALANCED, DISABLED di
// loadConfigurationSettings (MainForm.LoadConfiguration.cs).

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum IN_MODES_ID {
    
    /// <remarks/>
    NC,
    
    /// <remarks/>
    NA,
    
    /// <remarks/>
    FILTERED,
    
    /// <remarks/>
    BALANCED,
    
    /// <remarks/>
    DISABLED
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum OUT_FUNCT_ID {
    
    /// <remarks/>
    ALARM,
    
    /// <remarks/>
    TAMPER,
    
    /// <remarks/>
    TECNO,
    
    /// <remarks/>
    PANIC,
    
    /// <remarks/>
    FIRE,
    
    /// <remarks/>
    SYSTEM_ON,
    
    /// <remarks/>
    MAINS_FAILURE,
    
    /// <remarks/>
    LOW_BATTERY,
    
    /// <remarks/>
    LINE_FAILURE,
    
    /// <remarks/>
    REMOTE_COMMAND
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum OUT_MODE_ID {
    
    /// <remarks/>
    MONOSTABLE,
    
    /// <remarks/>
    BISTABLE
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum OUT_POL_ID {
    
    /// <remarks/>
    Normale,
    
    /// <remarks/>
    Inverte
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum OUT_WHEN_ID {
    
    /// <remarks/>
    ALWAYS,
    
    /// <remarks/>
    SYSTEM_ON,
    
    /// <remarks/>
    SYSTEM_OFF
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum USERS_LEV_ID {
    
    /// <remarks/>
    MASTER,
    
    /// <remarks/>
    NORMAL,
    
    /// <remarks/>
    ONLY_ON,
    
    /// <remarks/>
    DURESS
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum BAUDRATE_ID {
    
    /// <remarks/>
    BAUD_1200,
    
    /// <remarks/>
    BAUD_2400,
    
    /// <remarks/>
    BAUD_4800,
    
    /// <remarks/>
    BAUD_9600,
    
    /// <remarks/>
    BAUD_19200
}

// Il byte della centrale viene convertito direttamente (cast) in GSM_MODE_ID e l'indice della
// combo segue lo stesso ordine: NEVERUSED = 0, ONLYFAILUREPSTN = 1, ALWAYS = 2.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum GSM_MODE_ID {
    
    /// <remarks/>
    NEVERUSED,
    
    /// <remarks/>
    ONLYFAILUREPSTN,
    
    /// <remarks/>
    ALWAYS
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum TIMER_ID {
    
    /// <remarks/>
    NONE,
    
    /// <remarks/>
    SWITCH_ON,
    
    /// <remarks/>
    SWITCH_OFF
}

// Il byte della centrale viene convertito direttamente (cast) in EXPRS_DEVICES: NODEVICE = 0.

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
public enum EXPRS_DEVICES {
    
    /// <remarks/>
    NODEVICE,
    
    /// <remarks/>
    IFxxx,
    
    /// <remarks/>
    CUxxx,
    
    /// <remarks/>
    TRxxx,
    
    /// <remarks/>
    SFxxx,
    
    /// <remarks/>
    SSxxx,
    
    /// <remarks/>
    CMxxx,
    
    /// <remarks/>
    SOxxx,
    
    /// <remarks/>
    K_WIR,
    
    /// <remarks/>
    UNKNOWN
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationInputsConfiguration {
    
    private INPUT[] inputField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Input")]
    public INPUT[] Input {
        get {
            return this.inputField;
        }
        set {
            this.inputField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class INPUT {
    
    private string iN_NAMES_IDField;
    
    private IN_MODES_ID iN_MODES_IDField;
    
    private IN_FUNCTION_ID iN_FUNCTION_IDField;
    
    private SYSTEMS iN_SYS_IDField;
    
    private int iN_TIMES_IDField;
    
    private int iN_INSPROG_IDField;
    
    private bool iN_INSPROG_IDSpecifiedField;
    
    private int iN_TIED_IDField;
    
    private bool iN_TIED_IDSpecifiedField;
    
    private int iN_ANDS_IDField;
    
    private bool iN_ANDS_IDSpecifiedField;
    
    private bool rEMOTE_EXC_IDField;
    
    private bool rEMOTE_AUTOX_IDField;
    
    private bool aDEMCO_ZONERES_IDField;
    
    private int numberField;
    
    public INPUT() {
        this.rEMOTE_EXC_IDField = false;
        this.rEMOTE_AUTOX_IDField = false;
        this.aDEMCO_ZONERES_IDField = false;
    }
    
    /// <remarks/>
    public string IN_NAMES_ID {
        get {
            return this.iN_NAMES_IDField;
        }
        set {
            this.iN_NAMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public IN_MODES_ID IN_MODES_ID {
        get {
            return this.iN_MODES_IDField;
        }
        set {
            this.iN_MODES_IDField = value;
        }
    }
    
    /// <remarks/>
    public IN_FUNCTION_ID IN_FUNCTION_ID {
        get {
            return this.iN_FUNCTION_IDField;
        }
        set {
            this.iN_FUNCTION_IDField = value;
        }
    }
    
    /// <remarks/>
    public SYSTEMS IN_SYS_ID {
        get {
            return this.iN_SYS_IDField;
        }
        set {
            this.iN_SYS_IDField = value;
        }
    }
    
    /// <remarks/>
    public int IN_TIMES_ID {
        get {
            return this.iN_TIMES_IDField;
        }
        set {
            this.iN_TIMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public int IN_INSPROG_ID {
        get {
            return this.iN_INSPROG_IDField;
        }
        set {
            this.iN_INSPROG_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IN_INSPROG_IDSpecified {
        get {
            return this.iN_INSPROG_IDSpecifiedField;
        }
        set {
            this.iN_INSPROG_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public int IN_TIED_ID {
        get {
            return this.iN_TIED_IDField;
        }
        set {
            this.iN_TIED_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IN_TIED_IDSpecified {
        get {
            return this.iN_TIED_IDSpecifiedField;
        }
        set {
            this.iN_TIED_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public int IN_ANDS_ID {
        get {
            return this.iN_ANDS_IDField;
        }
        set {
            this.iN_ANDS_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IN_ANDS_IDSpecified {
        get {
            return this.iN_ANDS_IDSpecifiedField;
        }
        set {
            this.iN_ANDS_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool REMOTE_EXC_ID {
        get {
            return this.rEMOTE_EXC_IDField;
        }
        set {
            this.rEMOTE_EXC_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool REMOTE_AUTOX_ID {
        get {
            return this.rEMOTE_AUTOX_IDField;
        }
        set {
            this.rEMOTE_AUTOX_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ADEMCO_ZONERES_ID {
        get {
            return this.aDEMCO_ZONERES_IDField;
        }
        set {
            this.aDEMCO_ZONERES_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SYSTEMS {
    
    private int[] areaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Area")]
    public int[] Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PROGRAMS {
    
    private int[] programField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Program")]
    public int[] Program {
        get {
            return this.programField;
        }
        set {
            this.programField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class INPUTS {
    
    private int[] inputField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Input")]
    public int[] Input {
        get {
            return this.inputField;
        }
        set {
            this.inputField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationOutputsConfiguration {
    
    private OUTPUT[] outputField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Output")]
    public OUTPUT[] Output {
        get {
            return this.outputField;
        }
        set {
            this.outputField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class OUTPUT {
    
    private string oUT_NAMES_IDField;
    
    private OUT_FUNCT_ID oUT_FUNCT_IDField;
    
    private OUT_WHEN_ID oUT_WHEN_IDField;
    
    private OUT_MODE_ID oUT_MODE_IDField;
    
    private OUT_POL_ID oUT_POL_IDField;
    
    private SYSTEMS oUT_SYS_IDField;
    
    private int oUT_DELAY_IDField;
    
    private int oUT_LASTING_IDField;
    
    private int oUT_INPUT_IDField;
    
    private bool oUT_INPUT_IDSpecifiedField;
    
    private int numberField;
    
    /// <remarks/>
    public string OUT_NAMES_ID {
        get {
            return this.oUT_NAMES_IDField;
        }
        set {
            this.oUT_NAMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public OUT_FUNCT_ID OUT_FUNCT_ID {
        get {
            return this.oUT_FUNCT_IDField;
        }
        set {
            this.oUT_FUNCT_IDField = value;
        }
    }
    
    /// <remarks/>
    public OUT_WHEN_ID OUT_WHEN_ID {
        get {
            return this.oUT_WHEN_IDField;
        }
        set {
            this.oUT_WHEN_IDField = value;
        }
    }
    
    /// <remarks/>
    public OUT_MODE_ID OUT_MODE_ID {
        get {
            return this.oUT_MODE_IDField;
        }
        set {
            this.oUT_MODE_IDField = value;
        }
    }
    
    /// <remarks/>
    public OUT_POL_ID OUT_POL_ID {
        get {
            return this.oUT_POL_IDField;
        }
        set {
            this.oUT_POL_IDField = value;
        }
    }
    
    /// <remarks/>
    public SYSTEMS OUT_SYS_ID {
        get {
            return this.oUT_SYS_IDField;
        }
        set {
            this.oUT_SYS_IDField = value;
        }
    }
    
    /// <remarks/>
    public int OUT_DELAY_ID {
        get {
            return this.oUT_DELAY_IDField;
        }
        set {
            this.oUT_DELAY_IDField = value;
        }
    }
    
    /// <remarks/>
    public int OUT_LASTING_ID {
        get {
            return this.oUT_LASTING_IDField;
        }
        set {
            this.oUT_LASTING_IDField = value;
        }
    }
    
    /// <remarks/>
    public int OUT_INPUT_ID {
        get {
            return this.oUT_INPUT_IDField;
        }
        set {
            this.oUT_INPUT_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OUT_INPUT_IDSpecified {
        get {
            return this.oUT_INPUT_IDSpecifiedField;
        }
        set {
            this.oUT_INPUT_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationAreas {
    
    private AREA[] areaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Area")]
    public AREA[] Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class AREA {
    
    private AREAPrograms programsField;
    
    private AREASlaveZones slaveZonesField;
    
    private AREATimer timerField;
    
    private AREAU_TIMERS_IDs u_TIMERS_IDsField;
    
    private PROGRAMS aUTO_PART_IDField;
    
    private AREATIME_EXCLUDE_IDs tIME_EXCLUDE_IDsField;
    
    private int oUT_TIME_IDField;
    
    private bool fASTINSERT_IDField;
    
    private bool tAMPERAREA_IDField;
    
    private bool sLAVECANINS_IDField;
    
    private int rKEY_PROG_IDField;
    
    private bool rKEY_PROG_IDSpecifiedField;
    
    private int numberField;
    
    /// <remarks/>
    public AREAPrograms Programs {
        get {
            return this.programsField;
        }
        set {
            this.programsField = value;
        }
    }
    
    /// <remarks/>
    public AREASlaveZones SlaveZones {
        get {
            return this.slaveZonesField;
        }
        set {
            this.slaveZonesField = value;
        }
    }
    
    /// <remarks/>
    public AREATimer Timer {
        get {
            return this.timerField;
        }
        set {
            this.timerField = value;
        }
    }
    
    /// <remarks/>
    public AREAU_TIMERS_IDs U_TIMERS_IDs {
        get {
            return this.u_TIMERS_IDsField;
        }
        set {
            this.u_TIMERS_IDsField = value;
        }
    }
    
    /// <remarks/>
    public PROGRAMS AUTO_PART_ID {
        get {
            return this.aUTO_PART_IDField;
        }
        set {
            this.aUTO_PART_IDField = value;
        }
    }
    
    /// <remarks/>
    public AREATIME_EXCLUDE_IDs TIME_EXCLUDE_IDs {
        get {
            return this.tIME_EXCLUDE_IDsField;
        }
        set {
            this.tIME_EXCLUDE_IDsField = value;
        }
    }
    
    /// <remarks/>
    public int OUT_TIME_ID {
        get {
            return this.oUT_TIME_IDField;
        }
        set {
            this.oUT_TIME_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool FASTINSERT_ID {
        get {
            return this.fASTINSERT_IDField;
        }
        set {
            this.fASTINSERT_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool TAMPERAREA_ID {
        get {
            return this.tAMPERAREA_IDField;
        }
        set {
            this.tAMPERAREA_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool SLAVECANINS_ID {
        get {
            return this.sLAVECANINS_IDField;
        }
        set {
            this.sLAVECANINS_IDField = value;
        }
    }
    
    /// <remarks/>
    public int RKEY_PROG_ID {
        get {
            return this.rKEY_PROG_IDField;
        }
        set {
            this.rKEY_PROG_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RKEY_PROG_IDSpecified {
        get {
            return this.rKEY_PROG_IDSpecifiedField;
        }
        set {
            this.rKEY_PROG_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREAPrograms {
    
    private PROGRAM[] programField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Program")]
    public PROGRAM[] Program {
        get {
            return this.programField;
        }
        set {
            this.programField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PROGRAM {
    
    private string pROG_NAMES_IDField;
    
    private INPUTS pROGRAMS_IDField;
    
    private int pROG_TIED_IDField;
    
    private bool pROG_TIED_IDSpecifiedField;
    
    private int pROGSIRENA_IDField;
    
    private bool pROGSIRENA_IDSpecifiedField;
    
    private int numberField;
    
    /// <remarks/>
    public string PROG_NAMES_ID {
        get {
            return this.pROG_NAMES_IDField;
        }
        set {
            this.pROG_NAMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public INPUTS PROGRAMS_ID {
        get {
            return this.pROGRAMS_IDField;
        }
        set {
            this.pROGRAMS_IDField = value;
        }
    }
    
    /// <remarks/>
    public int PROG_TIED_ID {
        get {
            return this.pROG_TIED_IDField;
        }
        set {
            this.pROG_TIED_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PROG_TIED_IDSpecified {
        get {
            return this.pROG_TIED_IDSpecifiedField;
        }
        set {
            this.pROG_TIED_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public int PROGSIRENA_ID {
        get {
            return this.pROGSIRENA_IDField;
        }
        set {
            this.pROGSIRENA_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PROGSIRENA_IDSpecified {
        get {
            return this.pROGSIRENA_IDSpecifiedField;
        }
        set {
            this.pROGSIRENA_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREASlaveZones {
    
    private SLAVEZONE[] slaveZoneField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SlaveZone")]
    public SLAVEZONE[] SlaveZone {
        get {
            return this.slaveZoneField;
        }
        set {
            this.slaveZoneField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SLAVEZONE {
    
    private int[] inputField;
    
    private int gROUP_TIMES_IDField;
    
    public SLAVEZONE() {
        this.gROUP_TIMES_IDField = 0;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Input")]
    public int[] Input {
        get {
            return this.inputField;
        }
        set {
            this.inputField = value;
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int GROUP_TIMES_ID {
        get {
            return this.gROUP_TIMES_IDField;
        }
        set {
            this.gROUP_TIMES_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREATimer {
    
    private DAYTIMER[] dayField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Day")]
    public DAYTIMER[] Day {
        get {
            return this.dayField;
        }
        set {
            this.dayField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class DAYTIMER {
    
    private TIMER_ID[] quarterField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public TIMER_ID[] Quarter {
        get {
            return this.quarterField;
        }
        set {
            this.quarterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREAU_TIMERS_IDs {
    
    private AREAU_TIMERS_IDsTimer[] timerField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Timer")]
    public AREAU_TIMERS_IDsTimer[] Timer {
        get {
            return this.timerField;
        }
        set {
            this.timerField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREAU_TIMERS_IDsTimer {
    
    private USERDAYTIMER[] dayField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Day")]
    public USERDAYTIMER[] Day {
        get {
            return this.dayField;
        }
        set {
            this.dayField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class USERDAYTIMER {
    
    private bool[] quarterField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool[] Quarter {
        get {
            return this.quarterField;
        }
        set {
            this.quarterField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class AREATIME_EXCLUDE_IDs {
    
    private TIME_EXCLUDE_ID[] tIME_EXCLUDE_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TIME_EXCLUDE_ID")]
    public TIME_EXCLUDE_ID[] TIME_EXCLUDE_ID {
        get {
            return this.tIME_EXCLUDE_IDField;
        }
        set {
            this.tIME_EXCLUDE_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class TIME_EXCLUDE_ID {
    
    private int start_dayField;
    
    private int start_monthField;
    
    private int end_dayField;
    
    private int end_monthField;
    
    public TIME_EXCLUDE_ID() {
        this.start_dayField = 0;
        this.start_monthField = 0;
        this.end_dayField = 0;
        this.end_monthField = 0;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int start_day {
        get {
            return this.start_dayField;
        }
        set {
            this.start_dayField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int start_month {
        get {
            return this.start_monthField;
        }
        set {
            this.start_monthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int end_day {
        get {
            return this.end_dayField;
        }
        set {
            this.end_dayField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int end_month {
        get {
            return this.end_monthField;
        }
        set {
            this.end_monthField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationAnds {
    
    private DeviceConfigurationAndsAnd[] andField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("And")]
    public DeviceConfigurationAndsAnd[] And {
        get {
            return this.andField;
        }
        set {
            this.andField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationAndsAnd {
    
    private int iN_ANDTIME_IDField;
    
    /// <remarks/>
    public int IN_ANDTIME_ID {
        get {
            return this.iN_ANDTIME_IDField;
        }
        set {
            this.iN_ANDTIME_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationUsers {
    
    private USER[] userField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("User")]
    public USER[] User {
        get {
            return this.userField;
        }
        set {
            this.userField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class USER {
    
    private string uSER_NAMES_IDField;
    
    private USERS_LEV_ID uSERS_LEV_IDField;
    
    private SYSTEMS uSERS_SYS_IDField;
    
    private USERS_PART uSERS_PART_IDField;
    
    private int uSERS_OUT_IDField;
    
    private bool uSERS_OUT_IDSpecifiedField;
    
    private int uSER_TIMERS_IDField;
    
    private bool uSER_TIMERS_IDSpecifiedField;
    
    private int numberField;
    
    /// <remarks/>
    public string USER_NAMES_ID {
        get {
            return this.uSER_NAMES_IDField;
        }
        set {
            this.uSER_NAMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public USERS_LEV_ID USERS_LEV_ID {
        get {
            return this.uSERS_LEV_IDField;
        }
        set {
            this.uSERS_LEV_IDField = value;
        }
    }
    
    /// <remarks/>
    public SYSTEMS USERS_SYS_ID {
        get {
            return this.uSERS_SYS_IDField;
        }
        set {
            this.uSERS_SYS_IDField = value;
        }
    }
    
    /// <remarks/>
    public USERS_PART USERS_PART_ID {
        get {
            return this.uSERS_PART_IDField;
        }
        set {
            this.uSERS_PART_IDField = value;
        }
    }
    
    /// <remarks/>
    public int USERS_OUT_ID {
        get {
            return this.uSERS_OUT_IDField;
        }
        set {
            this.uSERS_OUT_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool USERS_OUT_IDSpecified {
        get {
            return this.uSERS_OUT_IDSpecifiedField;
        }
        set {
            this.uSERS_OUT_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public int USER_TIMERS_ID {
        get {
            return this.uSER_TIMERS_IDField;
        }
        set {
            this.uSER_TIMERS_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool USER_TIMERS_IDSpecified {
        get {
            return this.uSER_TIMERS_IDSpecifiedField;
        }
        set {
            this.uSER_TIMERS_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class USERS_PART {
    
    private PROGRAMS[] areaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Area")]
    public PROGRAMS[] Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class SETTINGS {
    
    private int aLARM_TIME_IDField;
    
    private int sIRENATODO_IDField;
    
    private bool tEST_MODE_IDField;
    
    private bool nOINSONBATT_IDField;
    
    private int nO220_DELAY_IDField;
    
    private IN_MODES_ID tAMPER_ON_IDField;
    
    private int iN_COUNTER_IDField;
    
    private int eXC_TIMES_IDField;
    
    private bool nO_DEFAULT_IDField;
    
    private string dEVICELOGO_IDField;
    
    private SETTINGSTIME_ID tIME_IDField;
    
    private int tIMECORRECT_IDField;
    
    private SETTINGSEVENTFLAGS_IDs eVENTFLAGS_IDsField;
    
    private int sWITCH_ALARM_CICLESField;
    
    private bool r400_SIRENA_IDField;
    
    /// <remarks/>
    public int ALARM_TIME_ID {
        get {
            return this.aLARM_TIME_IDField;
        }
        set {
            this.aLARM_TIME_IDField = value;
        }
    }
    
    /// <remarks/>
    public int SIRENATODO_ID {
        get {
            return this.sIRENATODO_IDField;
        }
        set {
            this.sIRENATODO_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool TEST_MODE_ID {
        get {
            return this.tEST_MODE_IDField;
        }
        set {
            this.tEST_MODE_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool NOINSONBATT_ID {
        get {
            return this.nOINSONBATT_IDField;
        }
        set {
            this.nOINSONBATT_IDField = value;
        }
    }
    
    /// <remarks/>
    public int NO220_DELAY_ID {
        get {
            return this.nO220_DELAY_IDField;
        }
        set {
            this.nO220_DELAY_IDField = value;
        }
    }
    
    /// <remarks/>
    public IN_MODES_ID TAMPER_ON_ID {
        get {
            return this.tAMPER_ON_IDField;
        }
        set {
            this.tAMPER_ON_IDField = value;
        }
    }
    
    /// <remarks/>
    public int IN_COUNTER_ID {
        get {
            return this.iN_COUNTER_IDField;
        }
        set {
            this.iN_COUNTER_IDField = value;
        }
    }
    
    /// <remarks/>
    public int EXC_TIMES_ID {
        get {
            return this.eXC_TIMES_IDField;
        }
        set {
            this.eXC_TIMES_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool NO_DEFAULT_ID {
        get {
            return this.nO_DEFAULT_IDField;
        }
        set {
            this.nO_DEFAULT_IDField = value;
        }
    }
    
    /// <remarks/>
    public string DEVICELOGO_ID {
        get {
            return this.dEVICELOGO_IDField;
        }
        set {
            this.dEVICELOGO_IDField = value;
        }
    }
    
    /// <remarks/>
    public SETTINGSTIME_ID TIME_ID {
        get {
            return this.tIME_IDField;
        }
        set {
            this.tIME_IDField = value;
        }
    }
    
    /// <remarks/>
    public int TIMECORRECT_ID {
        get {
            return this.tIMECORRECT_IDField;
        }
        set {
            this.tIMECORRECT_IDField = value;
        }
    }
    
    /// <remarks/>
    public SETTINGSEVENTFLAGS_IDs EVENTFLAGS_IDs {
        get {
            return this.eVENTFLAGS_IDsField;
        }
        set {
            this.eVENTFLAGS_IDsField = value;
        }
    }
    
    /// <remarks/>
    public int SWITCH_ALARM_CICLES {
        get {
            return this.sWITCH_ALARM_CICLESField;
        }
        set {
            this.sWITCH_ALARM_CICLESField = value;
        }
    }
    
    /// <remarks/>
    public bool R400_SIRENA_ID {
        get {
            return this.r400_SIRENA_IDField;
        }
        set {
            this.r400_SIRENA_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class SETTINGSTIME_ID {
    
    private int hourField;
    
    private int minuteField;
    
    private int secondField;
    
    private int dayOfWeekField;
    
    private int dayField;
    
    private int monthField;
    
    private int yearField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Hour {
        get {
            return this.hourField;
        }
        set {
            this.hourField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Minute {
        get {
            return this.minuteField;
        }
        set {
            this.minuteField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Second {
        get {
            return this.secondField;
        }
        set {
            this.secondField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int DayOfWeek {
        get {
            return this.dayOfWeekField;
        }
        set {
            this.dayOfWeekField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Day {
        get {
            return this.dayField;
        }
        set {
            this.dayField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Month {
        get {
            return this.monthField;
        }
        set {
            this.monthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Year {
        get {
            return this.yearField;
        }
        set {
            this.yearField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class SETTINGSEVENTFLAGS_IDs {
    
    private EVENTFLAGS_ID[] eVENTFLAGS_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EVENTFLAGS_ID")]
    public EVENTFLAGS_ID[] EVENTFLAGS_ID {
        get {
            return this.eVENTFLAGS_IDField;
        }
        set {
            this.eVENTFLAGS_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class EVENTFLAGS_ID {
    
    private bool ledField;
    
    private bool displayField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool led {
        get {
            return this.ledField;
        }
        set {
            this.ledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool display {
        get {
            return this.displayField;
        }
        set {
            this.displayField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class MODEM {
    
    private MODEMADEMCO_TEL_IDS aDEMCO_TEL_IDSField;
    
    private string aDEMCO_ID_IDField;
    
    private bool aDEMCO_ON_IDField;
    
    private int lIFE_TEST_IDField;
    
    private MODEMLIFE_MASK_IDs lIFE_MASK_IDsField;
    
    private int lINE_TEST_IDField;
    
    private MODEMLINE_MASK_IDs lINE_MASK_IDsField;
    
    private int rINGS_IDField;
    
    private bool tELPROG_IDField;
    
    private string tELPROG_TEL_IDField;
    
    private bool cALLBACK_IDField;
    
    private MODEMADEMCO_MODE_IDs aDEMCO_MODE_IDsField;
    
    private int aDEMCO_TRYES_IDField;
    
    /// <remarks/>
    public MODEMADEMCO_TEL_IDS ADEMCO_TEL_IDS {
        get {
            return this.aDEMCO_TEL_IDSField;
        }
        set {
            this.aDEMCO_TEL_IDSField = value;
        }
    }
    
    /// <remarks/>
    public string ADEMCO_ID_ID {
        get {
            return this.aDEMCO_ID_IDField;
        }
        set {
            this.aDEMCO_ID_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool ADEMCO_ON_ID {
        get {
            return this.aDEMCO_ON_IDField;
        }
        set {
            this.aDEMCO_ON_IDField = value;
        }
    }
    
    /// <remarks/>
    public int LIFE_TEST_ID {
        get {
            return this.lIFE_TEST_IDField;
        }
        set {
            this.lIFE_TEST_IDField = value;
        }
    }
    
    /// <remarks/>
    public MODEMLIFE_MASK_IDs LIFE_MASK_IDs {
        get {
            return this.lIFE_MASK_IDsField;
        }
        set {
            this.lIFE_MASK_IDsField = value;
        }
    }
    
    /// <remarks/>
    public int LINE_TEST_ID {
        get {
            return this.lINE_TEST_IDField;
        }
        set {
            this.lINE_TEST_IDField = value;
        }
    }
    
    /// <remarks/>
    public MODEMLINE_MASK_IDs LINE_MASK_IDs {
        get {
            return this.lINE_MASK_IDsField;
        }
        set {
            this.lINE_MASK_IDsField = value;
        }
    }
    
    /// <remarks/>
    public int RINGS_ID {
        get {
            return this.rINGS_IDField;
        }
        set {
            this.rINGS_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool TELPROG_ID {
        get {
            return this.tELPROG_IDField;
        }
        set {
            this.tELPROG_IDField = value;
        }
    }
    
    /// <remarks/>
    public string TELPROG_TEL_ID {
        get {
            return this.tELPROG_TEL_IDField;
        }
        set {
            this.tELPROG_TEL_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool CALLBACK_ID {
        get {
            return this.cALLBACK_IDField;
        }
        set {
            this.cALLBACK_IDField = value;
        }
    }
    
    /// <remarks/>
    public MODEMADEMCO_MODE_IDs ADEMCO_MODE_IDs {
        get {
            return this.aDEMCO_MODE_IDsField;
        }
        set {
            this.aDEMCO_MODE_IDsField = value;
        }
    }
    
    /// <remarks/>
    public int ADEMCO_TRYES_ID {
        get {
            return this.aDEMCO_TRYES_IDField;
        }
        set {
            this.aDEMCO_TRYES_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class MODEMADEMCO_TEL_IDS {
    
    private string[] aDEMCO_TEL_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ADEMCO_TEL_ID")]
    public string[] ADEMCO_TEL_ID {
        get {
            return this.aDEMCO_TEL_IDField;
        }
        set {
            this.aDEMCO_TEL_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class MODEMLIFE_MASK_IDs {
    
    private bool[] lIFE_MASK_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool[] LIFE_MASK_ID {
        get {
            return this.lIFE_MASK_IDField;
        }
        set {
            this.lIFE_MASK_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class MODEMLINE_MASK_IDs {
    
    private bool[] lINE_MASK_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool[] LINE_MASK_ID {
        get {
            return this.lINE_MASK_IDField;
        }
        set {
            this.lINE_MASK_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class MODEMADEMCO_MODE_IDs {
    
    private int[] aDEMCO_MODE_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int[] ADEMCO_MODE_ID {
        get {
            return this.aDEMCO_MODE_IDField;
        }
        set {
            this.aDEMCO_MODE_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationDevices {
    
    private DeviceConfigurationDevicesKeyboards keyboardsField;
    
    private DeviceConfigurationDevicesRemotekeys remotekeysField;
    
    private DeviceConfigurationDevicesEXTINPUT_IDs eXTINPUT_IDsField;
    
    private DeviceConfigurationDevicesEXTOUTPUT_IDs eXTOUTPUT_IDsField;
    
    private BAUDRATE_ID bAUDRATE_IDField;
    
    private int sYSTEM_IDField;
    
    /// <remarks/>
    public DeviceConfigurationDevicesKeyboards Keyboards {
        get {
            return this.keyboardsField;
        }
        set {
            this.keyboardsField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationDevicesRemotekeys Remotekeys {
        get {
            return this.remotekeysField;
        }
        set {
            this.remotekeysField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationDevicesEXTINPUT_IDs EXTINPUT_IDs {
        get {
            return this.eXTINPUT_IDsField;
        }
        set {
            this.eXTINPUT_IDsField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationDevicesEXTOUTPUT_IDs EXTOUTPUT_IDs {
        get {
            return this.eXTOUTPUT_IDsField;
        }
        set {
            this.eXTOUTPUT_IDsField = value;
        }
    }
    
    /// <remarks/>
    public BAUDRATE_ID BAUDRATE_ID {
        get {
            return this.bAUDRATE_IDField;
        }
        set {
            this.bAUDRATE_IDField = value;
        }
    }
    
    /// <remarks/>
    public int SYSTEM_ID {
        get {
            return this.sYSTEM_IDField;
        }
        set {
            this.sYSTEM_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationDevicesKeyboards {
    
    private KEYBOARD[] keyboardField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Keyboard")]
    public KEYBOARD[] Keyboard {
        get {
            return this.keyboardField;
        }
        set {
            this.keyboardField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class KEYBOARD {
    
    private SYSTEMS kEYB_SYS_IDField;
    
    private bool kEYB_SOUND_IDField;
    
    /// <remarks/>
    public SYSTEMS KEYB_SYS_ID {
        get {
            return this.kEYB_SYS_IDField;
        }
        set {
            this.kEYB_SYS_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool KEYB_SOUND_ID {
        get {
            return this.kEYB_SOUND_IDField;
        }
        set {
            this.kEYB_SOUND_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationDevicesRemotekeys {
    
    private REMOTEKEY[] remotekeyField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Remotekey")]
    public REMOTEKEY[] Remotekey {
        get {
            return this.remotekeyField;
        }
        set {
            this.remotekeyField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class REMOTEKEY {
    
    private int rEMKEY_SYS_IDField;
    
    private bool rEMKEY_SYS_IDSpecifiedField;
    
    private bool rKEY_SOUND_IDField;
    
    private PROGRAMS rKEY_PART_IDField;
    
    private int numberField;
    
    /// <remarks/>
    public int REMKEY_SYS_ID {
        get {
            return this.rEMKEY_SYS_IDField;
        }
        set {
            this.rEMKEY_SYS_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool REMKEY_SYS_IDSpecified {
        get {
            return this.rEMKEY_SYS_IDSpecifiedField;
        }
        set {
            this.rEMKEY_SYS_IDSpecifiedField = value;
        }
    }
    
    /// <remarks/>
    public bool RKEY_SOUND_ID {
        get {
            return this.rKEY_SOUND_IDField;
        }
        set {
            this.rKEY_SOUND_IDField = value;
        }
    }
    
    /// <remarks/>
    public PROGRAMS RKEY_PART_ID {
        get {
            return this.rKEY_PART_IDField;
        }
        set {
            this.rKEY_PART_IDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationDevicesEXTINPUT_IDs {
    
    private EXTINPUT_ID[] eXTINPUT_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EXTINPUT_ID")]
    public EXTINPUT_ID[] EXTINPUT_ID {
        get {
            return this.eXTINPUT_IDField;
        }
        set {
            this.eXTINPUT_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class EXTINPUT_ID {
    
    private bool enabledField;
    
    private int numberField;
    
    public EXTINPUT_ID() {
        this.enabledField = false;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationDevicesEXTOUTPUT_IDs {
    
    private EXTOUTPUT_ID[] eXTOUTPUT_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EXTOUTPUT_ID")]
    public EXTOUTPUT_ID[] EXTOUTPUT_ID {
        get {
            return this.eXTOUTPUT_IDField;
        }
        set {
            this.eXTOUTPUT_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class EXTOUTPUT_ID {
    
    private bool enabledField;
    
    private int numberField;
    
    public EXTOUTPUT_ID() {
        this.enabledField = false;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationVocalSynthesis {
    
    private DeviceConfigurationVocalSynthesisV_TELEFONI_IDs v_TELEFONI_IDsField;
    
    private PHONES v_TELMENU_IDField;
    
    private PHONES v_TELCLEAR_IDField;
    
    private PHONES v_TELACK_IDField;
    
    private DeviceConfigurationVocalSynthesisV_AREAONTEL_ID v_AREAONTEL_IDField;
    
    private int v_TRYES_IDField;
    
    private int v_DELAY_IDField;
    
    private bool v_OVRADM_IDField;
    
    private int v_REPEATS_IDField;
    
    private int v_WAITREPLY_IDField;
    
    private int v_CALLDELAY_IDField;
    
    private string v_PSWDCLR_IDField;
    
    private V_EVTONTEL_IDS v_EVTONTEL_IDsField;
    
    private DeviceConfigurationVocalSynthesisV_EVTONVOX_IDs v_EVTONVOX_IDsField;
    
    /// <remarks/>
    public DeviceConfigurationVocalSynthesisV_TELEFONI_IDs V_TELEFONI_IDs {
        get {
            return this.v_TELEFONI_IDsField;
        }
        set {
            this.v_TELEFONI_IDsField = value;
        }
    }
    
    /// <remarks/>
    public PHONES V_TELMENU_ID {
        get {
            return this.v_TELMENU_IDField;
        }
        set {
            this.v_TELMENU_IDField = value;
        }
    }
    
    /// <remarks/>
    public PHONES V_TELCLEAR_ID {
        get {
            return this.v_TELCLEAR_IDField;
        }
        set {
            this.v_TELCLEAR_IDField = value;
        }
    }
    
    /// <remarks/>
    public PHONES V_TELACK_ID {
        get {
            return this.v_TELACK_IDField;
        }
        set {
            this.v_TELACK_IDField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationVocalSynthesisV_AREAONTEL_ID V_AREAONTEL_ID {
        get {
            return this.v_AREAONTEL_IDField;
        }
        set {
            this.v_AREAONTEL_IDField = value;
        }
    }
    
    /// <remarks/>
    public int V_TRYES_ID {
        get {
            return this.v_TRYES_IDField;
        }
        set {
            this.v_TRYES_IDField = value;
        }
    }
    
    /// <remarks/>
    public int V_DELAY_ID {
        get {
            return this.v_DELAY_IDField;
        }
        set {
            this.v_DELAY_IDField = value;
        }
    }
    
    /// <remarks/>
    public bool V_OVRADM_ID {
        get {
            return this.v_OVRADM_IDField;
        }
        set {
            this.v_OVRADM_IDField = value;
        }
    }
    
    /// <remarks/>
    public int V_REPEATS_ID {
        get {
            return this.v_REPEATS_IDField;
        }
        set {
            this.v_REPEATS_IDField = value;
        }
    }
    
    /// <remarks/>
    public int V_WAITREPLY_ID {
        get {
            return this.v_WAITREPLY_IDField;
        }
        set {
            this.v_WAITREPLY_IDField = value;
        }
    }
    
    /// <remarks/>
    public int V_CALLDELAY_ID {
        get {
            return this.v_CALLDELAY_IDField;
        }
        set {
            this.v_CALLDELAY_IDField = value;
        }
    }
    
    /// <remarks/>
    public string V_PSWDCLR_ID {
        get {
            return this.v_PSWDCLR_IDField;
        }
        set {
            this.v_PSWDCLR_IDField = value;
        }
    }
    
    /// <remarks/>
    public V_EVTONTEL_IDS V_EVTONTEL_IDs {
        get {
            return this.v_EVTONTEL_IDsField;
        }
        set {
            this.v_EVTONTEL_IDsField = value;
        }
    }
    
    /// <remarks/>
    public DeviceConfigurationVocalSynthesisV_EVTONVOX_IDs V_EVTONVOX_IDs {
        get {
            return this.v_EVTONVOX_IDsField;
        }
        set {
            this.v_EVTONVOX_IDsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationVocalSynthesisV_TELEFONI_IDs {
    
    private string[] v_TELEFONI_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("V_TELEFONI_ID")]
    public string[] V_TELEFONI_ID {
        get {
            return this.v_TELEFONI_IDField;
        }
        set {
            this.v_TELEFONI_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationVocalSynthesisV_AREAONTEL_ID {
    
    private PHONES[] areaField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Area")]
    public PHONES[] Area {
        get {
            return this.areaField;
        }
        set {
            this.areaField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class DeviceConfigurationVocalSynthesisV_EVTONVOX_IDs {
    
    private int[] v_EVTONVOX_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int[] V_EVTONVOX_ID {
        get {
            return this.v_EVTONVOX_IDField;
        }
        set {
            this.v_EVTONVOX_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class PHONES {
    
    private bool[] phoneField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool[] Phone {
        get {
            return this.phoneField;
        }
        set {
            this.phoneField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class V_EVTONTEL_IDS {
    
    private PHONES[] v_EVTONTEL_IDField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("V_EVTONTEL_ID")]
    public PHONES[] V_EVTONTEL_ID {
        get {
            return this.v_EVTONTEL_IDField;
        }
        set {
            this.v_EVTONTEL_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class sms {
    
    private GSM_MODE_ID gSM_MODE_IDField;
    
    private V_EVTONTEL_IDS v_EVTONTEL_IDsField;
    
    private string cOSTSMS_IDField;
    
    private string cOSTDIAL_IDField;
    
    /// <remarks/>
    public GSM_MODE_ID GSM_MODE_ID {
        get {
            return this.gSM_MODE_IDField;
        }
        set {
            this.gSM_MODE_IDField = value;
        }
    }
    
    /// <remarks/>
    public V_EVTONTEL_IDS V_EVTONTEL_IDs {
        get {
            return this.v_EVTONTEL_IDsField;
        }
        set {
            this.v_EVTONTEL_IDsField = value;
        }
    }
    
    /// <remarks/>
    public string COSTSMS_ID {
        get {
            return this.cOSTSMS_IDField;
        }
        set {
            this.cOSTSMS_IDField = value;
        }
    }
    
    /// <remarks/>
    public string COSTDIAL_ID {
        get {
            return this.cOSTDIAL_IDField;
        }
        set {
            this.cOSTDIAL_IDField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class wireless {
    
    private wirelessExpr[] exprField;
    
    private wirelessInput_binding[] input_bindingField;
    
    private int mAX_EXPRField;
    
    private int mAX_DISPField;
    
    private int mAX_BINDINGField;
    
    public wireless() {
        this.mAX_EXPRField = 8;
        this.mAX_DISPField = 32;
        this.mAX_BINDINGField = 5;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("expr")]
    public wirelessExpr[] expr {
        get {
            return this.exprField;
        }
        set {
            this.exprField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("input_binding")]
    public wirelessInput_binding[] input_binding {
        get {
            return this.input_bindingField;
        }
        set {
            this.input_bindingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(8)]
    public int MAX_EXPR {
        get {
            return this.mAX_EXPRField;
        }
        set {
            this.mAX_EXPRField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(32)]
    public int MAX_DISP {
        get {
            return this.mAX_DISPField;
        }
        set {
            this.mAX_DISPField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(5)]
    public int MAX_BINDING {
        get {
            return this.mAX_BINDINGField;
        }
        set {
            this.mAX_BINDINGField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class wirelessExpr {
    
    private wirelessExprDisp[] dispField;
    
    private bool eXPRS_ENABLESField;
    
    private int numberField;
    
    public wirelessExpr() {
        this.eXPRS_ENABLESField = false;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("disp")]
    public wirelessExprDisp[] disp {
        get {
            return this.dispField;
        }
        set {
            this.dispField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool EXPRS_ENABLES {
        get {
            return this.eXPRS_ENABLESField;
        }
        set {
            this.eXPRS_ENABLESField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int number {
        get {
            return this.numberField;
        }
        set {
            this.numberField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class wirelessExprDisp {
    
    private wirelessExprDispBinding[] bindingField;
    
    private string eXPRS_DEV_NAMESField;
    
    private bool eXPRS_DEV_ENABField;
    
    private EXPRS_DEVICES eXPRS_DEVICESField;
    
    private int eXPRS_RSSI_LEVField;
    
    private int eXPRS_BATT_LEVField;
    
    public wirelessExprDisp() {
        this.eXPRS_DEV_NAMESField = "";
        this.eXPRS_DEV_ENABField = false;
        this.eXPRS_DEVICESField = EXPRS_DEVICES.NODEVICE;
        this.eXPRS_RSSI_LEVField = 0;
        this.eXPRS_BATT_LEVField = 0;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("binding")]
    public wirelessExprDispBinding[] binding {
        get {
            return this.bindingField;
        }
        set {
            this.bindingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute("")]
    public string EXPRS_DEV_NAMES {
        get {
            return this.eXPRS_DEV_NAMESField;
        }
        set {
            this.eXPRS_DEV_NAMESField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool EXPRS_DEV_ENAB {
        get {
            return this.eXPRS_DEV_ENABField;
        }
        set {
            this.eXPRS_DEV_ENABField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(EXPRS_DEVICES.NODEVICE)]
    public EXPRS_DEVICES EXPRS_DEVICES {
        get {
            return this.eXPRS_DEVICESField;
        }
        set {
            this.eXPRS_DEVICESField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EXPRS_RSSI_LEV {
        get {
            return this.eXPRS_RSSI_LEVField;
        }
        set {
            this.eXPRS_RSSI_LEVField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EXPRS_BATT_LEV {
        get {
            return this.eXPRS_BATT_LEVField;
        }
        set {
            this.eXPRS_BATT_LEVField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class wirelessExprDispBinding {
    
    private int eXPRS_DEV_INPUTField;
    
    public wirelessExprDispBinding() {
        this.eXPRS_DEV_INPUTField = 0;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(0)]
    public int EXPRS_DEV_INPUT {
        get {
            return this.eXPRS_DEV_INPUTField;
        }
        set {
            this.eXPRS_DEV_INPUTField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
public partial class wirelessInput_binding {
    
    private bool enabledField;
    
    public wirelessInput_binding() {
        this.enabledField = false;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool enabled {
        get {
            return this.enabledField;
        }
        set {
            this.enabledField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public partial class deviceW {
    
    private string nomeField;
    
    private wirelessExprDisp dispField;
    
    private bool checkedField;
    
    /// <remarks/>
    public string Nome {
        get {
            return this.nomeField;
        }
        set {
            this.nomeField = value;
        }
    }
    
    /// <remarks/>
    public wirelessExprDisp Disp {
        get {
            return this.dispField;
        }
        set {
            this.dispField = value;
        }
    }
    
    /// <remarks/>
    public bool Checked {
        get {
            return this.checkedField;
        }
        set {
            this.checkedField = value;
        }
    }
}
