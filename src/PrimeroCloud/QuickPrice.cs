namespace LormeTec.Primero.PrimeroCloud {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QuickPrice", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QuickPriceRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string secret;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string material;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public decimal maxx;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public decimal maxy;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public decimal cutcontrour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public decimal engravecontour;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int pierces;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public int bends;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public int quantity;
        
        public QuickPriceRequest() {
        }
        
        public QuickPriceRequest(string secret, string material, decimal maxx, decimal maxy, decimal cutcontrour, decimal engravecontour, int pierces, int bends, int quantity) {
            this.secret = secret;
            this.material = material;
            this.maxx = maxx;
            this.maxy = maxy;
            this.cutcontrour = cutcontrour;
            this.engravecontour = engravecontour;
            this.pierces = pierces;
            this.bends = bends;
            this.quantity = quantity;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QuickPriceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QuickPriceResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public decimal QuickPriceResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string calcinfo;
        
        public QuickPriceResponse() {
        }
        
        public QuickPriceResponse(decimal QuickPriceResult, string calcinfo) {
            this.QuickPriceResult = QuickPriceResult;
            this.calcinfo = calcinfo;
        }
    }
    }
