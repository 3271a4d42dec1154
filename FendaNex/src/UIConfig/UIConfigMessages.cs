using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Drawing;

namespace FendaNex.UIConfig
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.17929")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true)]
    public sealed class UIConfigMessages {
        private string fontField;
        private float fontsizeField;

        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string font
        {
            get
            {
                return fontField;
            }

            set
            {
                fontField = value;
            }
        }

        [XmlElementAttribute("font-size", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public float fontsize
        {
            get
            {
                return fontsizeField;
            }

            set
            {
                fontsizeField = value;
            }
        }
   
        public void Merge(UIConfigMessages config)
        {
            fontField = config.fontField ?? fontField;
            fontsizeField = config.fontsizeField > 0 ? config.fontsizeField : fontsizeField;
        }

        [XmlIgnore]
        public Font Font
        {
            get
            {
                return UI.GetFont(fontField, fontsizeField, System.Drawing.FontStyle.Regular);
            }

            set
            {
                fontField = value.Name;
                UI.InvokeThemeChanged();
            }
        }

        [XmlIgnore]
        public float FontSize
        {
            get
            {
                return fontsizeField;
            }

            set
            {
                fontsizeField = value;
                UI.InvokeThemeChanged();
            }
        }
    }
}
