using System;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/XMLSchema.xsd")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/XMLSchema.xsd", IsNullable=false)]
public partial class Registration {
    
    private bool timeregisteredField;
    
    private segs[] segmentsField;
    
    private string expeditionidField;
    
    private navigation[] expeditionnavigationField;
    
    private modificationlist[] modificationsField;
    
    private string expeditiondatumField;
    
    private int expeditionyearField;
    
    private bool schemaChangedField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("time registered")]
    public bool timeregistered {
        get {
            return this.timeregisteredField;
        }
        set {
            this.timeregisteredField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("segments")]
    public segs[] segments {
        get {
            return this.segmentsField;
        }
        set {
            this.segmentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("expedition id")]
    public string expeditionid {
        get {
            return this.expeditionidField;
        }
        set {
            this.expeditionidField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("expedition navigation")]
    public navigation[] expeditionnavigation {
        get {
            return this.expeditionnavigationField;
        }
        set {
            this.expeditionnavigationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("modifications")]
    public modificationlist[] modifications {
        get {
            return this.modificationsField;
        }
        set {
            this.modificationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("expedition datum")]
    public string expeditiondatum {
        get {
            return this.expeditiondatumField;
        }
        set {
            this.expeditiondatumField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("expedition year")]
    public int expeditionyear {
        get {
            return this.expeditionyearField;
        }
        set {
            this.expeditionyearField = value;
        }
    }
    
    /// <remarks/>
    public bool schemaChanged {
        get {
            return this.schemaChangedField;
        }
        set {
            this.schemaChangedField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class segs {
    
    private registrationline[] verticalregistrationlinesField;
    
    private registrationline[] horizontalregistrationlinesField;
    
    private string segmentidentificationField;
    
    private timeshift[] timeshiftsField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("vertical registration  lines")]
    public registrationline[] verticalregistrationlines {
        get {
            return this.verticalregistrationlinesField;
        }
        set {
            this.verticalregistrationlinesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("horizontal registration lines")]
    public registrationline[] horizontalregistrationlines {
        get {
            return this.horizontalregistrationlinesField;
        }
        set {
            this.horizontalregistrationlinesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("segment identification")]
    public string segmentidentification {
        get {
            return this.segmentidentificationField;
        }
        set {
            this.segmentidentificationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("time shifts")]
    public timeshift[] timeshifts {
        get {
            return this.timeshiftsField;
        }
        set {
            this.timeshiftsField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="registration line", Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class registrationline {
    
    private System.DateTime daytimeField;
    
    private pick[] picksField;
    
    private double valueField;
    
    /// <remarks/>
    public System.DateTime daytime {
        get {
            return this.daytimeField;
        }
        set {
            this.daytimeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("picks")]
    public pick[] picks {
        get {
            return this.picksField;
        }
        set {
            this.picksField = value;
        }
    }
    
    /// <remarks/>
    public double value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class pick {
    
    private int xField;
    
    private int yField;
    
    /// <remarks/>
    public int x {
        get {
            return this.xField;
        }
        set {
            this.xField = value;
        }
    }
    
    /// <remarks/>
    public int y {
        get {
            return this.yField;
        }
        set {
            this.yField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="modification list", Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class modificationlist {
    
    private string timewrittenField;
    
    private string whoField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("time written")]
    public string timewritten {
        get {
            return this.timewrittenField;
        }
        set {
            this.timewrittenField = value;
        }
    }
    
    /// <remarks/>
    public string who {
        get {
            return this.whoField;
        }
        set {
            this.whoField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class navigation {
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/XMLSchema.xsd")]
public partial class timeshift {
}
