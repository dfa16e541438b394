namespace Sequence.MSXE360xWeb {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="MSXE360x", Namespace="http://tempuri.org/MSXE360x.xsd")]
    public partial class MSXE360x : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE360x.xsd", ResponseNamespace="http://tempuri.org/MSXE360x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputInitAndStartSequence(ulong ulChannelMask, ulong ulNbrOfSequence, ulong ulDelayMode, double dFrequency, unsignedLong8FixedArrayParam pulGain, ulong ulIcpMask, ulong ulTriggerMask, ulong ulTriggerMode, ulong ulHardwareTriggerEdge, ulong ulHardwareTriggerCount, ulong ulByTriggerNbrOfSeq, ulong ulDataFormat, ulong ulCouplingMask, ulong ulConnectionMask, ulong ulOption01, ulong ulOption02, ulong ulOption03, ulong ulOption04, ulong ulOption05, ulong ulOption06, out int syserrno) {
            object[] results = this.Invoke("AnalogInputInitAndStartSequence", new object[] {
                        ulChannelMask,
                        ulNbrOfSequence,
                        ulDelayMode,
                        dFrequency,
                        pulGain,
                        ulIcpMask,
                        ulTriggerMask,
                        ulTriggerMode,
                        ulHardwareTriggerEdge,
                        ulHardwareTriggerCount,
                        ulByTriggerNbrOfSeq,
                        ulDataFormat,
                        ulCouplingMask,
                        ulConnectionMask,
                        ulOption01,
                        ulOption02,
                        ulOption03,
                        ulOption04,
                        ulOption05,
                        ulOption06});
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE360x.xsd", ResponseNamespace="http://tempuri.org/MSXE360x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("sResponse")]
        public DefaultResponse AnalogInputGetSequenceStatus(out ulong ulStatus) {
            object[] results = this.Invoke("AnalogInputGetSequenceStatus", new object[0]);
            ulStatus = ((ulong)(results[1]));
            return ((DefaultResponse)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapRpcMethodAttribute("", RequestNamespace="http://tempuri.org/MSXE360x.xsd", ResponseNamespace="http://tempuri.org/MSXE360x.xsd")]
        [return: System.Xml.Serialization.SoapElementAttribute("iReturnValue")]
        public int AnalogInputStopAndReleaseSequence(out int syserrno) {
            object[] results = this.Invoke("AnalogInputStopAndReleaseSequence", new object[0]);
            syserrno = ((int)(results[1]));
            return ((int)(results[0]));
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE360x.xsd")]
    public partial class DefaultResponse {
        
        private int iReturnValueField;
        
        private int syserrnoField;
        
        /// <remarks/>
        public int iReturnValue {
            get {
                return this.iReturnValueField;
            }
            set {
                this.iReturnValueField = value;
            }
        }
        
        /// <remarks/>
        public int syserrno {
            get {
                return this.syserrnoField;
            }
            set {
                this.syserrnoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.832")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="http://tempuri.org/MSXE360x.xsd")]
    public partial class unsignedLong8FixedArrayParam {
        
        private ulong[] ulValueField;
        
        /// <remarks/>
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
