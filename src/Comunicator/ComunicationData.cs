using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace com.braretec.SoftInstaller.Comunicator.ComunicationData {

[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlRoot("ComunicatorData", Namespace = "", IsNullable = false)]
public class ComunicationData {
    private object commandsField;

    private ComunicationDataVariablesSections variablesSectionsField;

    /// <remarks/>
    public object Commands {
        get {
            return this.commandsField;
        }
        set {
            this.commandsField = value;
        }
    }

    /// <remarks/>
    public ComunicationDataVariablesSections VariablesSections {
        get {
            return this.variablesSectionsField;
        }
        set {
            this.variablesSectionsField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true)]
public class ComunicationDataVariablesSections {
    private VariableSection[] variableSectionField;

    /// <remarks/>
    [XmlElement("VariableSection")]
    public VariableSection[] VariableSection {
        get {
            return this.variableSectionField;
        }
        set {
            this.variableSectionField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class VariableSection {
    private Variable[] variableField;

    private string nameField;

    /// <remarks/>
    [XmlElement("Variable")]
    public Variable[] Variable {
        get {
            return this.variableField;
        }
        set {
            this.variableField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class Variable {
    private Binding[] bindingField;

    private string nameField;

    private string codeField;

    /// <remarks/>
    [XmlElement("Binding")]
    public Binding[] Binding {
        get {
            return this.bindingField;
        }
        set {
            this.bindingField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string code {
        get {
            return this.codeField;
        }
        set {
            this.codeField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("xsd", "2.0.50727.42")]
[Serializable]
[DesignerCategory("code")]
[DebuggerStepThrough]
public class Binding {
    private string binaryField;

    private string xmlField;

    /// <remarks/>
    [XmlAttribute]
    public string binary {
        get {
            return this.binaryField;
        }
        set {
            this.binaryField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string xml {
        get {
            return this.xmlField;
        }
        set {
            this.xmlField = value;
        }
    }
}
}
