/*
 * Two attributes for properties carry text fixed when the attribute is applied: one pairs a name
 * with a target name, the other holds a label text.
 */
using System;

namespace ConfigModel {
    // 変数属性を用いた項目情報アトリビュート
    [AttributeUsage(AttributeTargets.Property)]
    public class PropertyBindingAttribute : Attribute {
        private string name;
        private string targetName;
        public string Name {
            get {
                return this.name;
            }
        }

        public string GetTargetName() {
            return this.targetName;
        }

        public PropertyBindingAttribute(string name, string targetName) {
            this.name = name;
            this.targetName = targetName;
        }
    }

    /// <summary>
    /// Allowed only on properties, and at most once per property, since AllowMultiple defaults to
    /// false.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LabelAttribute : Attribute {
        protected string labelText;
        public string GetLabel() {
            return this.labelText;
        }

        public LabelAttribute(string labelText) {
            this.labelText = labelText;
        }
    }
}
