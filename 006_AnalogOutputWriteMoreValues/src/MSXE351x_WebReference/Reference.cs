namespace AnalogOutputWriteMoreValues.MSXE351x_WebReference {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE351x", Namespace="http://tempuri.org/MSXE351x.xsd")]
    public class MSXE351x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AnalogOutputWrite1ValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputWriteMoreValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputGetStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputDiagnosticOperationCompleted;
        
        private System.Threading.SendOrPostCallback AnalogOutputRearmDiagnosticOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogInitAndStartOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogStopAndReleaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback IOWatchdogGetStatusAndValueOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public MSXE351x() {
            this.Url = global::AnalogOutputWriteMoreValues.Properties.Settings.Default.AnalogOutputWriteMoreValues_MSXE351x_WebReference_MSXE351x;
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
        
        public event AnalogOutputWrite1ValueCompletedEventHandler AnalogOutputWrite1ValueCompleted;
        
        public event AnalogOutputWriteMoreValuesCompletedEventHandler AnalogOutputWriteMoreValuesCompleted;
        
        public event AnalogOutputGetStatusCompletedEventHandler AnalogOutputGetStatusCompleted;
        
        public event AnalogOutputDiagnosticCompletedEventHandler AnalogOutputDiagnosticCompleted;
        
        public event AnalogOutputRearmDiagnosticCompletedEventHandler AnalogOutputRearmDiagnosticCompleted;
        
        public event IOWatchdogInitAndStartCompletedEventHandler IOWatchdogInitAndStartCompleted;
        
        public event IOWatchdogStopAndReleaseCompletedEventHandler IOWatchdogStopAndReleaseCompleted;
        
        public event IOWatchdogGetStatusAndValueCompletedEventHandler IOWatchdogGetStatusAndValueCompleted;
        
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
        
        public int EndAnalogOutputWrite1Value(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogOutputWrite1ValueAsync(ulong ulChannel, ulong ulOutputType, ulong ulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, ulong ulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03) {
            this.AnalogOutputWrite1ValueAsync(ulChannel, ulOutputType, ulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, ulValue, ulOption01, ulOption02, ulOption03, null);
        }
        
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
        
        public int EndAnalogOutputWriteMoreValues(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogOutputWriteMoreValuesAsync(ulong ulChannelMask, unsignedLong8FixedArrayParam pulOutputType, unsignedLong8FixedArrayParam pulPolarity, ulong ulTriggerMask, ulong ulTriggerEdgeSelection, ulong ulTriggerCount, unsignedLong8FixedArrayParam pulValue, ulong ulOption01, ulong ulOption02, ulong ulOption03, unsignedLong8FixedArrayParam pulOption04) {
            this.AnalogOutputWriteMoreValuesAsync(ulChannelMask, pulOutputType, pulPolarity, ulTriggerMask, ulTriggerEdgeSelection, ulTriggerCount, pulValue, ulOption01, ulOption02, ulOption03, pulOption04, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogOutputGetStatus(ulong ulOption, out ulong ulStatus, out ulong ulInfo) {
            object[] results = this.Invoke("AnalogOutputGetStatus", new object[] {
                        ulOption});
            ulStatus = ((ulong)(results[1]));
            ulInfo = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalogOutputGetStatus(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputGetStatus", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndAnalogOutputGetStatus(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulInfo = ((ulong)(results[2]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void AnalogOutputGetStatusAsync(ulong ulOption) {
            this.AnalogOutputGetStatusAsync(ulOption, null);
        }
        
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
        
        public System.IAsyncResult BeginAnalogOutputDiagnostic(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputDiagnostic", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndAnalogOutputDiagnostic(System.IAsyncResult asyncResult, out ulong ulOverTemperature, out ulong ulShortCircuitOROpenLoad, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulOverTemperature = ((ulong)(results[1]));
            ulShortCircuitOROpenLoad = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void AnalogOutputDiagnosticAsync(ulong ulOption) {
            this.AnalogOutputDiagnosticAsync(ulOption, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogOutputRearmDiagnostic(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("AnalogOutputRearmDiagnostic", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginAnalogOutputRearmDiagnostic(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AnalogOutputRearmDiagnostic", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public int EndAnalogOutputRearmDiagnostic(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void AnalogOutputRearmDiagnosticAsync(ulong ulOption) {
            this.AnalogOutputRearmDiagnosticAsync(ulOption, null);
        }
        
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
        
        public System.IAsyncResult BeginIOWatchdogInitAndStart(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogInitAndStart", new object[] {
                        ulTimeBase,
                        ulTimeValue,
                        ulOption1,
                        ulOption2}, callback, asyncState);
        }
        
        public int EndIOWatchdogInitAndStart(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IOWatchdogInitAndStartAsync(ulong ulTimeBase, ulong ulTimeValue, ulong ulOption1, ulong ulOption2) {
            this.IOWatchdogInitAndStartAsync(ulTimeBase, ulTimeValue, ulOption1, ulOption2, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE351x.xsd", ResponseNamespace="http://tempuri.org/MSXE351x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int IOWatchdogStopAndRelease(ulong ulOption, out int syserrno) {
            object[] results = this.Invoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginIOWatchdogStopAndRelease(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogStopAndRelease", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public int EndIOWatchdogStopAndRelease(System.IAsyncResult asyncResult, out int syserrno) {
            object[] results = this.EndInvoke(asyncResult);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        public void IOWatchdogStopAndReleaseAsync(ulong ulOption) {
            this.IOWatchdogStopAndReleaseAsync(ulOption, null);
        }
        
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
        
        public System.IAsyncResult BeginIOWatchdogGetStatusAndValue(ulong ulOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IOWatchdogGetStatusAndValue", new object[] {
                        ulOption}, callback, asyncState);
        }
        
        public DefaultResponse EndIOWatchdogGetStatusAndValue(System.IAsyncResult asyncResult, out ulong ulStatus, out ulong ulValue, out ulong ulInfo) {
            object[] results = this.EndInvoke(asyncResult);
            ulStatus = ((ulong)(results[1]));
            ulValue = ((ulong)(results[2]));
            ulInfo = ((ulong)(results[3]));
            return ((DefaultResponse)(results[0]));
        }
        
        public void IOWatchdogGetStatusAndValueAsync(ulong ulOption) {
            this.IOWatchdogGetStatusAndValueAsync(ulOption, null);
        }
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE351x.xsd")]
    public class unsignedLong8FixedArrayParam {
        
        private ulong[] ulValueField;
        
        public ulong[] ulValue {
            get {
                return this.ulValueField;
            }
            set {
                this.ulValueField = value;
            }
        }
    }
}
