namespace AnalogOutputSingleMode.MXCommon_WebReference
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetAutoConfigurationFileCompletedEventHandler(object sender, GetAutoConfigurationFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetClientConnectionsCompletedEventHandler(object sender, GetClientConnectionsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetHostnameCompletedEventHandler(object sender, GetHostnameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetModuleTemperatureValueAndStatusCompletedEventHandler(object sender, GetModuleTemperatureValueAndStatusCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetModuleTypeCompletedEventHandler(object sender, GetModuleTypeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void GetTimeCompletedEventHandler(object sender, GetTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void InitAndStartSynchroTimerCompletedEventHandler(object sender, InitAndStartSynchroTimerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void RebootCompletedEventHandler(object sender, RebootCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetAutoConfigurationFileCompletedEventHandler(object sender, SetAutoConfigurationFileCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetCustomerKeyCompletedEventHandler(object sender, SetCustomerKeyCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetHardwareTriggerFilterTimeCompletedEventHandler(object sender, SetHardwareTriggerFilterTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetHostnameCompletedEventHandler(object sender, SetHostnameCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetModuleTemperatureWarningLevelsCompletedEventHandler(object sender, SetModuleTemperatureWarningLevelsCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void SetTimeCompletedEventHandler(object sender, SetTimeCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void StartAutoConfigurationCompletedEventHandler(object sender, StartAutoConfigurationCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void StopAndReleaseSynchroTimerCompletedEventHandler(object sender, StopAndReleaseSynchroTimerCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void StrerrorCompletedEventHandler(object sender, StrerrorCompletedEventArgs e);

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    public delegate void TestCustomerIDCompletedEventHandler(object sender, TestCustomerIDCompletedEventArgs e);
}
