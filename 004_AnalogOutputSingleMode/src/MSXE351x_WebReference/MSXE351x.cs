namespace AnalogOutputSingleMode.MSXE351x_WebReference {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE351x", Namespace="http://tempuri.org/MSXE351x.xsd")]
    public partial class MSXE351x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AnalogOutputWrite1ValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputWriteMoreValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorInitSamplingRateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorInitSingleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorInitContinuousOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorInitFormulaOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorWriteDataWithStepsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorWriteDataWithoutStepsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorStopOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeneratorStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputDiagnosticOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputRearmDiagnosticOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleWatchdogInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleWatchdogStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback SingleWatchdogGetStatusAndValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback WatchdogsTriggerOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogGetStatusAndValueOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public MSXE351x() {
            this.Url = global::AnalogOutputSingleMode.Properties.Settings.Default.AnalogOutputSingleMode_MSXE351x_WebReference_MSXE351x;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted;
        
        /// <remarks/>
        public event AnalogOutputWriteMoreValuesCompletedEventHandler AnalogOutputWriteMoreValuesCompleted;
        
        /// <remarks/>
        public event AnalogOutputGetStatusCompletedEventHandler AnalogOutputGetStatusCompleted;
        
        /// <remarks/>
        public event GeneratorInitSamplingRateCompletedEventHandler GeneratorInitSamplingRateCompleted;
        
        /// <remarks/>
        public event GeneratorInitSingleCompletedEventHandler GeneratorInitSingleCompleted;
        
        /// <remarks/>
        public event GeneratorInitContinuousCompletedEventHandler GeneratorInitContinuousCompleted;
        
        /// <remarks/>
        public event GeneratorInitFormulaCompletedEventHandler GeneratorInitFormulaCompleted;
        
        /// <remarks/>
        public event GeneratorWriteDataWithStepsCompletedEventHandler GeneratorWriteDataWithStepsCompleted;
        
        /// <remarks/>
        public event GeneratorWriteDataWithoutStepsCompletedEventHandler GeneratorWriteDataWithoutStepsCompleted;
        
        /// <remarks/>
        public event GeneratorStartCompletedEventHandler GeneratorStartCompleted;
        
        /// <remarks/>
        public event GeneratorStopCompletedEventHandler GeneratorStopCompleted;
        
        /// <remarks/>
        public event GeneratorStopAndReleaseCompletedEventHandler GeneratorStopAndReleaseCompleted;
        
        /// <remarks/>
        public event AnalogOutputDiagnosticCompletedEventHandler AnalogOutputDiagnosticCompleted;
        
        /// <remarks/>
        public event AnalogOutputRearmDiagnosticCompletedEventHandler AnalogOutputRearmDiagnosticCompleted;
        
        /// <remarks/>
        public event SingleWatchdogInitAndStartCompletedEventHandler SingleWatchdogInitAndStartCompleted;
        
        /// <remarks/>
        public event SingleWatchdogStopAndReleaseCompletedEventHandler SingleWatchdogStopAndReleaseCompleted;
        
        /// <remarks/>
        public event SingleWatchdogGetStatusAndValueCompletedEventHandler SingleWatchdogGetStatusAndValueCompleted;
        
        /// <remarks/>
        public event WatchdogsTriggerCompletedEventHandler WatchdogsTriggerCompleted;
        
        /// <remarks/>
        public event IOWatchdogInitAndStartCompletedEventHandler IOWatchdogInitAndStartCompleted;
        
        /// <remarks/>
        public event IOWatchdogStopAndReleaseCompletedEventHandler IOWatchdogStopAndReleaseCompleted;
        
        /// <remarks/>
        public event IOWatchdogGetStatusAndValueCompletedEventHandler IOWatchdogGetStatusAndValueCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAnalogOutputWrite1Value(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAnalogOutputWrite1Value(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.AnalogOutputWrite1ValueAsync(ulChannel, ulOutputType, ulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, ulValue, ulOption01, ulOption02, ulOption03, null);
        }
        
        /// <remarks/>
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, object userState) {
            if ((this.AnalogOutputWrite1ValueOperationCompleted == null)) {
                this.AnalogOutputWrite1ValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputWrite1ValueOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputWrite1Value", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        ulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03}, this.AnalogOutputWrite1ValueOperationCompleted, userState);
        }
        
        private void OnAnalogOutputWrite1ValueOperationCompleted(object arg) {
            if ((this.AnalogOutputWrite1ValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputWrite1ValueCompleted(this, new AnalogOutputWrite1ValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputWriteMoreValues(ulong ulChannelMask, unsignedLong8FixedArrayParam pulOutputType, unsignedLong8FixedArrayParam pulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, unsignedLong8FixedArrayParam pulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, unsignedLong8FixedArrayParam pulOption04, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputWriteMoreValues", new object[] {
                        ulChannelMask,
                        pulOutputType,
                        pulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        pulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        pulOption04});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAnalogOutputWriteMoreValues(ulong ulChannelMask, unsignedLong8FixedArrayParam pulOutputType, unsignedLong8FixedArrayParam pulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, unsignedLong8FixedArrayParam pulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, unsignedLong8FixedArrayParam pulOption04, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputWriteMoreValues", new object[] {
                        ulChannelMask,
                        pulOutputType,
                        pulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        pulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        pulOption04}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAnalogOutputWriteMoreValues(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogOutputWriteMoreValuesAsync(ulong ulChannelMask, unsignedLong8FixedArrayParam pulOutputType, unsignedLong8FixedArrayParam pulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, unsignedLong8FixedArrayParam pulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, unsignedLong8FixedArrayParam pulOption04) {
            this.AnalogOutputWriteMoreValuesAsync(ulChannelMask, pulOutputType, pulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, pulValue, ulOption01, ulOption02, ulOption03, pulOption04, null);
        }
        
        /// <remarks/>
        public void AnalogOutputWriteMoreValuesAsync(ulong ulChannelMask, unsignedLong8FixedArrayParam pulOutputType, unsignedLong8FixedArrayParam pulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, unsignedLong8FixedArrayParam pulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, unsignedLong8FixedArrayParam pulOption04, object userState) {
            if ((this.AnalogOutputWriteMoreValuesOperationCompleted == null)) {
                this.AnalogOutputWriteMoreValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputWriteMoreValuesOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputWriteMoreValues", new object[] {
                        ulChannelMask,
                        pulOutputType,
                        pulPolarity,
                        ulTriggerMask,
                        ulTriggerEdgeSelection,
                        ulTriggerCount,
                        pulValue,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        pulOption04}, this.AnalogOutputWriteMoreValuesOperationCompleted, userState);
        }
        
        private void OnAnalogOutputWriteMoreValuesOperationCompleted(object arg) {
            if ((this.AnalogOutputWriteMoreValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputWriteMoreValuesCompleted(this, new AnalogOutputWriteMoreValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetStatus(ulong ulOption, out ulong ulStatus, out ulong ulInfo) {
            object[] results = this.Invoke("AnalogOutputGetStatus", new object[] {
                        ulOption});
            ulStatus = ((ulong)(results[1]));
            ulInfo = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAnalogOutputGetStatus(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputGetStatus", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndAnalogOutputGetStatus(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulInfo = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogOutputGetStatusAsync(ulong ulOption) {
            this.AnalogOutputGetStatusAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void AnalogOutputGetStatusAsync(ulong ulOption, object userState) {
            if ((this.AnalogOutputGetStatusOperationCompleted == null)) {
                this.AnalogOutputGetStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputGetStatusOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputGetStatus", new object[] {
                        ulOption}, this.AnalogOutputGetStatusOperationCompleted, userState);
        }
        
        private void OnAnalogOutputGetStatusOperationCompleted(object arg) {
            if ((this.AnalogOutputGetStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputGetStatusCompleted(this, new AnalogOutputGetStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorInitSamplingRate(ulong ulSelection, ulong ulPrescaller, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorInitSamplingRate", new object[] {
                        ulSelection,
                        ulPrescaller,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorInitSamplingRate(ulong ulSelection, ulong ulPrescaller, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorInitSamplingRate", new object[] {
                        ulSelection,
                        ulPrescaller,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorInitSamplingRate(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorInitSamplingRateAsync(ulong ulSelection, ulong ulPrescaller, ulong ulOption01, ulong ulOption02) {
            this.GeneratorInitSamplingRateAsync(ulSelection, ulPrescaller, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorInitSamplingRateAsync(ulong ulSelection, ulong ulPrescaller, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorInitSamplingRateOperationCompleted == null)) {
                this.GeneratorInitSamplingRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorInitSamplingRateOperationCompleted);
            }
            this.InvokeAsync("GeneratorInitSamplingRate", new object[] {
                        ulSelection,
                        ulPrescaller,
                        ulOption01,
                        ulOption02}, this.GeneratorInitSamplingRateOperationCompleted, userState);
        }
        
        private void OnGeneratorInitSamplingRateOperationCompleted(object arg) {
            if ((this.GeneratorInitSamplingRateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorInitSamplingRateCompleted(this, new GeneratorInitSamplingRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorInitSingle(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, ulong[] pulDatas, ushort[] puDatas, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorInitSingle", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        pulDatas,
                        puDatas,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorInitSingle(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, ulong[] pulDatas, ushort[] puDatas, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorInitSingle", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        pulDatas,
                        puDatas,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorInitSingle(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorInitSingleAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, ulong[] pulDatas, ushort[] puDatas, ulong ulOption01, ulong ulOption02) {
            this.GeneratorInitSingleAsync(ulChannel, ulOutputType, ulPolarity, ulCycleNbr, ulFixedSteps, ulGateTriggerMask, ulGateTriggerMode, ulStopState, pulDatas, puDatas, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorInitSingleAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, ulong[] pulDatas, ushort[] puDatas, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorInitSingleOperationCompleted == null)) {
                this.GeneratorInitSingleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorInitSingleOperationCompleted);
            }
            this.InvokeAsync("GeneratorInitSingle", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        pulDatas,
                        puDatas,
                        ulOption01,
                        ulOption02}, this.GeneratorInitSingleOperationCompleted, userState);
        }
        
        private void OnGeneratorInitSingleOperationCompleted(object arg) {
            if ((this.GeneratorInitSingleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorInitSingleCompleted(this, new GeneratorInitSingleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorInitContinuous(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulMinDataNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStartMode, ulong ulStopState, ulong ulDataSrc, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorInitContinuous", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulMinDataNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStartMode,
                        ulStopState,
                        ulDataSrc,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorInitContinuous(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulMinDataNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStartMode, ulong ulStopState, ulong ulDataSrc, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorInitContinuous", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulMinDataNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStartMode,
                        ulStopState,
                        ulDataSrc,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorInitContinuous(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorInitContinuousAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulMinDataNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStartMode, ulong ulStopState, ulong ulDataSrc, ulong ulOption01, ulong ulOption02) {
            this.GeneratorInitContinuousAsync(ulChannel, ulOutputType, ulPolarity, ulMinDataNbr, ulFixedSteps, ulGateTriggerMask, ulGateTriggerMode, ulStartMode, ulStopState, ulDataSrc, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorInitContinuousAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulMinDataNbr, ulong ulFixedSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStartMode, ulong ulStopState, ulong ulDataSrc, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorInitContinuousOperationCompleted == null)) {
                this.GeneratorInitContinuousOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorInitContinuousOperationCompleted);
            }
            this.InvokeAsync("GeneratorInitContinuous", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulMinDataNbr,
                        ulFixedSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStartMode,
                        ulStopState,
                        ulDataSrc,
                        ulOption01,
                        ulOption02}, this.GeneratorInitContinuousOperationCompleted, userState);
        }
        
        private void OnGeneratorInitContinuousOperationCompleted(object arg) {
            if ((this.GeneratorInitContinuousCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorInitContinuousCompleted(this, new GeneratorInitContinuousCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GeneratorInitFormula(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulTimeSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, long lXStartValue, long lXEndValue, [System.Xml.Serialization.SoapElementAttribute(DataType="base64Binary")] byte[] pFormula, ulong ulOption01, ulong ulOption02, out byte[] sError, out ulong ulErrorStartPos, out ulong ulErrorEndPos) {
            object[] results = this.Invoke("GeneratorInitFormula", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulTimeSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        lXStartValue,
                        lXEndValue,
                        pFormula,
                        ulOption01,
                        ulOption02});
            sError = ((byte[])(results[1]));
            ulErrorStartPos = ((ulong)(results[2]));
            ulErrorEndPos = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorInitFormula(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulTimeSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, long lXStartValue, long lXEndValue, byte[] pFormula, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorInitFormula", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulTimeSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        lXStartValue,
                        lXEndValue,
                        pFormula,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndGeneratorInitFormula(System.IAsyncResult asyncResult, out byte[] sError, out ulong ulErrorStartPos, out ulong ulErrorEndPos) {
            object[] results = this.EndInvoke(asyncResult);
            sError = ((byte[])(results[1]));
            ulErrorStartPos = ((ulong)(results[2]));
            ulErrorEndPos = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorInitFormulaAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulTimeSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, long lXStartValue, long lXEndValue, byte[] pFormula, ulong ulOption01, ulong ulOption02) {
            this.GeneratorInitFormulaAsync(ulChannel, ulOutputType, ulPolarity, ulCycleNbr, ulTimeSteps, ulGateTriggerMask, ulGateTriggerMode, ulStopState, lXStartValue, lXEndValue, pFormula, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorInitFormulaAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulCycleNbr, ulong ulTimeSteps, ulong ulGateTriggerMask, ulong ulGateTriggerMode, ulong ulStopState, long lXStartValue, long lXEndValue, byte[] pFormula, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorInitFormulaOperationCompleted == null)) {
                this.GeneratorInitFormulaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorInitFormulaOperationCompleted);
            }
            this.InvokeAsync("GeneratorInitFormula", new object[] {
                        ulChannel,
                        ulOutputType,
                        ulPolarity,
                        ulCycleNbr,
                        ulTimeSteps,
                        ulGateTriggerMask,
                        ulGateTriggerMode,
                        ulStopState,
                        lXStartValue,
                        lXEndValue,
                        pFormula,
                        ulOption01,
                        ulOption02}, this.GeneratorInitFormulaOperationCompleted, userState);
        }
        
        private void OnGeneratorInitFormulaOperationCompleted(object arg) {
            if ((this.GeneratorInitFormulaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorInitFormulaCompleted(this, new GeneratorInitFormulaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GeneratorWriteDataWithSteps(ulong ulChannel, ulong[] pDatas, ulong ulOption01, ulong ulOption02, out ulong ulValue) {
            object[] results = this.Invoke("GeneratorWriteDataWithSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorWriteDataWithSteps(ulong ulChannel, ulong[] pDatas, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorWriteDataWithSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndGeneratorWriteDataWithSteps(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorWriteDataWithStepsAsync(ulong ulChannel, ulong[] pDatas, ulong ulOption01, ulong ulOption02) {
            this.GeneratorWriteDataWithStepsAsync(ulChannel, pDatas, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorWriteDataWithStepsAsync(ulong ulChannel, ulong[] pDatas, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorWriteDataWithStepsOperationCompleted == null)) {
                this.GeneratorWriteDataWithStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorWriteDataWithStepsOperationCompleted);
            }
            this.InvokeAsync("GeneratorWriteDataWithSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02}, this.GeneratorWriteDataWithStepsOperationCompleted, userState);
        }
        
        private void OnGeneratorWriteDataWithStepsOperationCompleted(object arg) {
            if ((this.GeneratorWriteDataWithStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorWriteDataWithStepsCompleted(this, new GeneratorWriteDataWithStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse GeneratorWriteDataWithoutSteps(ulong ulChannel, ushort[] pDatas, ulong ulOption01, ulong ulOption02, out ulong ulValue) {
            object[] results = this.Invoke("GeneratorWriteDataWithoutSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02});
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorWriteDataWithoutSteps(ulong ulChannel, ushort[] pDatas, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorWriteDataWithoutSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndGeneratorWriteDataWithoutSteps(System.IAsyncResult asyncResult, out ulong ulValue) {
            object[] results = this.EndInvoke(asyncResult);
            ulValue = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorWriteDataWithoutStepsAsync(ulong ulChannel, ushort[] pDatas, ulong ulOption01, ulong ulOption02) {
            this.GeneratorWriteDataWithoutStepsAsync(ulChannel, pDatas, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorWriteDataWithoutStepsAsync(ulong ulChannel, ushort[] pDatas, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorWriteDataWithoutStepsOperationCompleted == null)) {
                this.GeneratorWriteDataWithoutStepsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorWriteDataWithoutStepsOperationCompleted);
            }
            this.InvokeAsync("GeneratorWriteDataWithoutSteps", new object[] {
                        ulChannel,
                        pDatas,
                        ulOption01,
                        ulOption02}, this.GeneratorWriteDataWithoutStepsOperationCompleted, userState);
        }
        
        private void OnGeneratorWriteDataWithoutStepsOperationCompleted(object arg) {
            if ((this.GeneratorWriteDataWithoutStepsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorWriteDataWithoutStepsCompleted(this, new GeneratorWriteDataWithoutStepsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorStart(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorStart", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorStart(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorStart", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorStartAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02) {
            this.GeneratorStartAsync(ulChannelMask, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorStartAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorStartOperationCompleted == null)) {
                this.GeneratorStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorStartOperationCompleted);
            }
            this.InvokeAsync("GeneratorStart", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, this.GeneratorStartOperationCompleted, userState);
        }
        
        private void OnGeneratorStartOperationCompleted(object arg) {
            if ((this.GeneratorStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorStartCompleted(this, new GeneratorStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorStop(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorStop", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorStop(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorStop", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorStop(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorStopAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02) {
            this.GeneratorStopAsync(ulChannelMask, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorStopAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorStopOperationCompleted == null)) {
                this.GeneratorStopOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorStopOperationCompleted);
            }
            this.InvokeAsync("GeneratorStop", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, this.GeneratorStopOperationCompleted, userState);
        }
        
        private void OnGeneratorStopOperationCompleted(object arg) {
            if ((this.GeneratorStopCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorStopCompleted(this, new GeneratorStopCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int GeneratorStopAndRelease(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, out int syserrno) {
            object[] results = this.Invoke("GeneratorStopAndRelease", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGeneratorStopAndRelease(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeneratorStopAndRelease", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGeneratorStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GeneratorStopAndReleaseAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02) {
            this.GeneratorStopAndReleaseAsync(ulChannelMask, ulOption01, ulOption02, null);
        }
        
        /// <remarks/>
        public void GeneratorStopAndReleaseAsync(ulong ulChannelMask, ulong ulOption01, ulong ulOption02, object userState) {
            if ((this.GeneratorStopAndReleaseOperationCompleted == null)) {
                this.GeneratorStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeneratorStopAndReleaseOperationCompleted);
            }
            this.InvokeAsync("GeneratorStopAndRelease", new object[] {
                        ulChannelMask,
                        ulOption01,
                        ulOption02}, this.GeneratorStopAndReleaseOperationCompleted, userState);
        }
        
        private void OnGeneratorStopAndReleaseOperationCompleted(object arg) {
            if ((this.GeneratorStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeneratorStopAndReleaseCompleted(this, new GeneratorStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputDiagnostic(ulong ulOption, out ulong ulOverTemperature, out ulong ulShortCircuitOROpenLoad, out ulong ulInfo) {
            object[] results = this.Invoke("AnalogOutputDiagnostic", new object[] {
                        ulOption});
            ulOverTemperature = ((ulong)(results[1]));
            ulShortCircuitOROpenLoad = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAnalogOutputDiagnostic(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputDiagnostic", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndAnalogOutputDiagnostic(System.IAsyncResult asyncResult, out ulong ulOverTemperature, out ulong ulShortCircuitOROpenLoad, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulOverTemperature = ((ulong)(results[1]));
            ulShortCircuitOROpenLoad = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogOutputDiagnosticAsync(ulong ulOption) {
            this.AnalogOutputDiagnosticAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void AnalogOutputDiagnosticAsync(ulong ulOption, object userState) {
            if ((this.AnalogOutputDiagnosticOperationCompleted == null)) {
                this.AnalogOutputDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputDiagnosticOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputDiagnostic", new object[] {
                        ulOption}, this.AnalogOutputDiagnosticOperationCompleted, userState);
        }
        
        private void OnAnalogOutputDiagnosticOperationCompleted(object arg) {
            if ((this.AnalogOutputDiagnosticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputDiagnosticCompleted(this, new AnalogOutputDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputRearmDiagnostic(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputRearmDiagnostic", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAnalogOutputRearmDiagnostic(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputRearmDiagnostic", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndAnalogOutputRearmDiagnostic(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void AnalogOutputRearmDiagnosticAsync(ulong ulOption) {
            this.AnalogOutputRearmDiagnosticAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void AnalogOutputRearmDiagnosticAsync(ulong ulOption, object userState) {
            if ((this.AnalogOutputRearmDiagnosticOperationCompleted == null)) {
                this.AnalogOutputRearmDiagnosticOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAnalogOutputRearmDiagnosticOperationCompleted);
            }
            this.InvokeAsync("AnalogOutputRearmDiagnostic", new object[] {
                        ulOption}, this.AnalogOutputRearmDiagnosticOperationCompleted, userState);
        }
        
        private void OnAnalogOutputRearmDiagnosticOperationCompleted(object arg) {
            if ((this.AnalogOutputRearmDiagnosticCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AnalogOutputRearmDiagnosticCompleted(this, new AnalogOutputRearmDiagnosticCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SingleWatchdogInitAndStart(ulong ulWatchdog, ulong ulMaster, ulong ulTimeBase, ulong ulDelay, ulong ulTriggerMask, ulong ulHardwareTriggerEdge, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("SingleWatchdogInitAndStart", new object[] {
                        ulWatchdog,
                        ulMaster,
                        ulTimeBase,
                        ulDelay,
                        ulTriggerMask,
                        ulHardwareTriggerEdge,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleWatchdogInitAndStart(ulong ulWatchdog, ulong ulMaster, ulong ulTimeBase, ulong ulDelay, ulong ulTriggerMask, ulong ulHardwareTriggerEdge, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleWatchdogInitAndStart", new object[] {
                        ulWatchdog,
                        ulMaster,
                        ulTimeBase,
                        ulDelay,
                        ulTriggerMask,
                        ulHardwareTriggerEdge,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSingleWatchdogInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SingleWatchdogInitAndStartAsync(ulong ulWatchdog, ulong ulMaster, ulong ulTimeBase, ulong ulDelay, ulong ulTriggerMask, ulong ulHardwareTriggerEdge, ulong ulOption1, ulong ulOption2) {
            this.SingleWatchdogInitAndStartAsync(ulWatchdog, ulMaster, ulTimeBase, ulDelay, ulTriggerMask, ulHardwareTriggerEdge, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void SingleWatchdogInitAndStartAsync(ulong ulWatchdog, ulong ulMaster, ulong ulTimeBase, ulong ulDelay, ulong ulTriggerMask, ulong ulHardwareTriggerEdge, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.SingleWatchdogInitAndStartOperationCompleted == null)) {
                this.SingleWatchdogInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleWatchdogInitAndStartOperationCompleted);
            }
            this.InvokeAsync("SingleWatchdogInitAndStart", new object[] {
                        ulWatchdog,
                        ulMaster,
                        ulTimeBase,
                        ulDelay,
                        ulTriggerMask,
                        ulHardwareTriggerEdge,
                        ulOption1,
                        ulOption2}, this.SingleWatchdogInitAndStartOperationCompleted, userState);
        }
        
        private void OnSingleWatchdogInitAndStartOperationCompleted(object arg) {
            if ((this.SingleWatchdogInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleWatchdogInitAndStartCompleted(this, new SingleWatchdogInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int SingleWatchdogStopAndRelease(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("SingleWatchdogStopAndRelease", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleWatchdogStopAndRelease(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleWatchdogStopAndRelease", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndSingleWatchdogStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void SingleWatchdogStopAndReleaseAsync(ulong ulWatchdog, ulong ulOption1, ulong ulOption2) {
            this.SingleWatchdogStopAndReleaseAsync(ulWatchdog, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void SingleWatchdogStopAndReleaseAsync(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.SingleWatchdogStopAndReleaseOperationCompleted == null)) {
                this.SingleWatchdogStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleWatchdogStopAndReleaseOperationCompleted);
            }
            this.InvokeAsync("SingleWatchdogStopAndRelease", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2}, this.SingleWatchdogStopAndReleaseOperationCompleted, userState);
        }
        
        private void OnSingleWatchdogStopAndReleaseOperationCompleted(object arg) {
            if ((this.SingleWatchdogStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleWatchdogStopAndReleaseCompleted(this, new SingleWatchdogStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse SingleWatchdogGetStatusAndValue(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.Invoke("SingleWatchdogGetStatusAndValue", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2});
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSingleWatchdogGetStatusAndValue(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SingleWatchdogGetStatusAndValue", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndSingleWatchdogGetStatusAndValue(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void SingleWatchdogGetStatusAndValueAsync(ulong ulWatchdog, ulong ulOption1, ulong ulOption2) {
            this.SingleWatchdogGetStatusAndValueAsync(ulWatchdog, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void SingleWatchdogGetStatusAndValueAsync(ulong ulWatchdog, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.SingleWatchdogGetStatusAndValueOperationCompleted == null)) {
                this.SingleWatchdogGetStatusAndValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSingleWatchdogGetStatusAndValueOperationCompleted);
            }
            this.InvokeAsync("SingleWatchdogGetStatusAndValue", new object[] {
                        ulWatchdog,
                        ulOption1,
                        ulOption2}, this.SingleWatchdogGetStatusAndValueOperationCompleted, userState);
        }
        
        private void OnSingleWatchdogGetStatusAndValueOperationCompleted(object arg) {
            if ((this.SingleWatchdogGetStatusAndValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SingleWatchdogGetStatusAndValueCompleted(this, new SingleWatchdogGetStatusAndValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int WatchdogsTrigger(ulong ulTriggerMask, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("WatchdogsTrigger", new object[] {
                        ulTriggerMask,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginWatchdogsTrigger(ulong ulTriggerMask, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("WatchdogsTrigger", new object[] {
                        ulTriggerMask,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndWatchdogsTrigger(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void WatchdogsTriggerAsync(ulong ulTriggerMask, ulong ulOption1, ulong ulOption2) {
            this.WatchdogsTriggerAsync(ulTriggerMask, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void WatchdogsTriggerAsync(ulong ulTriggerMask, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.WatchdogsTriggerOperationCompleted == null)) {
                this.WatchdogsTriggerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWatchdogsTriggerOperationCompleted);
            }
            this.InvokeAsync("WatchdogsTrigger", new object[] {
                        ulTriggerMask,
                        ulOption1,
                        ulOption2}, this.WatchdogsTriggerOperationCompleted, userState);
        }
        
        private void OnWatchdogsTriggerOperationCompleted(object arg) {
            if ((this.WatchdogsTriggerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WatchdogsTriggerCompleted(this, new WatchdogsTriggerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IOWatchdogInitAndStart(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, out int syserrno) {
            object[] results = this.Invoke("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogInitAndStart(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIOWatchdogInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogInitAndStartAsync(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2) {
            this.IOWatchdogInitAndStartAsync(ulTimeBase, ulTimeValue, ulOption1, ulOption2, null);
        }
        
        /// <remarks/>
        public void IOWatchdogInitAndStartAsync(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, object userState) {
            if ((this.IOWatchdogInitAndStartOperationCompleted == null)) {
                this.IOWatchdogInitAndStartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogInitAndStartOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2}, this.IOWatchdogInitAndStartOperationCompleted, userState);
        }
        
        private void OnIOWatchdogInitAndStartOperationCompleted(object arg) {
            if ((this.IOWatchdogInitAndStartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogInitAndStartCompleted(this, new IOWatchdogInitAndStartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IOWatchdogStopAndRelease(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogStopAndRelease(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndIOWatchdogStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogStopAndReleaseAsync(ulong ulOption) {
            this.IOWatchdogStopAndReleaseAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void IOWatchdogStopAndReleaseAsync(ulong ulOption, object userState) {
            if ((this.IOWatchdogStopAndReleaseOperationCompleted == null)) {
                this.IOWatchdogStopAndReleaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogStopAndReleaseOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogStopAndRelease", new object[] {
                        ulOption}, this.IOWatchdogStopAndReleaseOperationCompleted, userState);
        }
        
        private void OnIOWatchdogStopAndReleaseOperationCompleted(object arg) {
            if ((this.IOWatchdogStopAndReleaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogStopAndReleaseCompleted(this, new IOWatchdogStopAndReleaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse IOWatchdogGetStatusAndValue(ulong ulOption, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.Invoke("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption});
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIOWatchdogGetStatusAndValue(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public DefaultResponse EndIOWatchdogGetStatusAndValue(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        public void IOWatchdogGetStatusAndValueAsync(ulong ulOption) {
            this.IOWatchdogGetStatusAndValueAsync(ulOption, null);
        }
        
        /// <remarks/>
        public void IOWatchdogGetStatusAndValueAsync(ulong ulOption, object userState) {
            if ((this.IOWatchdogGetStatusAndValueOperationCompleted == null)) {
                this.IOWatchdogGetStatusAndValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIOWatchdogGetStatusAndValueOperationCompleted);
            }
            this.InvokeAsync("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption}, this.IOWatchdogGetStatusAndValueOperationCompleted, userState);
        }
        
        private void OnIOWatchdogGetStatusAndValueOperationCompleted(object arg) {
            if ((this.IOWatchdogGetStatusAndValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IOWatchdogGetStatusAndValueCompleted(this, new IOWatchdogGetStatusAndValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
