using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace AnalogOutputWrite1Value.MSXE351x_WebReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputDiagnosticCompletedEventHandler(object sender, AnalogOutputDiagnosticCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputGetStatusCompletedEventHandler(object sender, AnalogOutputGetStatusCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputRearmDiagnosticCompletedEventHandler(object sender, AnalogOutputRearmDiagnosticCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputWrite1ValueCompletedEventHandler(object sender, AnalogOutputWrite1ValueCompletedEventArgs e);
}
