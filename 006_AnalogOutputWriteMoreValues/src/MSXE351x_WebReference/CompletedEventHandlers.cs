namespace AnalogOutputWriteMoreValues.MSXE351x_WebReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputDiagnosticCompletedEventHandler(object sender, AnalogOutputDiagnosticCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputGetStatusCompletedEventHandler(object sender, AnalogOutputGetStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputRearmDiagnosticCompletedEventHandler(object sender, AnalogOutputRearmDiagnosticCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputWrite1ValueCompletedEventHandler(object sender, AnalogOutputWrite1ValueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void AnalogOutputWriteMoreValuesCompletedEventHandler(object sender, AnalogOutputWriteMoreValuesCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void IOWatchdogGetStatusAndValueCompletedEventHandler(object sender, IOWatchdogGetStatusAndValueCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void IOWatchdogInitAndStartCompletedEventHandler(object sender, IOWatchdogInitAndStartCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void IOWatchdogStopAndReleaseCompletedEventHandler(object sender, IOWatchdogStopAndReleaseCompletedEventArgs e);
}
