using System.Xml.Serialization;
namespace LordaVan.Models {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://cixonline.com")]
    public class StarSetStarsStar {
        
        private string authorField;
        
        private string confField;
        
        private int msgIDField;
        
        private string postedDateField;
        
        private string subjectField;
        
        private string topicField;
        
        private string starIDField;
        
        public string Author {
            get {
                return this.authorField;
            }
            set {
                this.authorField = value;
            }
        }
        
        public string Conf {
            get {
                return this.confField;
            }
            set {
                this.confField = value;
            }
        }
        
        public int MsgID {
            get {
                return this.msgIDField;
            }
            set {
                this.msgIDField = value;
            }
        }
        
        public string PostedDate {
            get {
                return this.postedDateField;
            }
            set {
                this.postedDateField = value;
            }
        }
        
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
        
        public string Topic {
            get {
                return this.topicField;
            }
            set {
                this.topicField = value;
            }
        }
        
        public string starID {
            get {
                return this.starIDField;
            }
            set {
                this.starIDField = value;
            }
        }
    }
}
