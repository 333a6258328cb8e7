/*
 * Keeps a titled list of named parameters as EventBinding objects in one list and offers lookup,
 * replacement by name and export. Both constructors call Initialize first so the list exists
 * before anything is added. Entries come from a Hashtable of defaults, from SetValues or from
 * SetValue. Lookups walk the list in insertion order and stop at the first matching name.
 * GetValues exports every entry as a nested ParameterValue built from one joined text.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Diagnostics;

namespace ConfigModel {
    // クラス属性を用いた項目情報アトリビュート
    // System.ComponentModel.MemberDescriptor　でもやっていることは似てるような
    // クラス属性を扱うにはこのクラスのインスタンスを用いることにしました

    [DefaultMemberAttribute("Item")]
    public class ParameterSet {
        private string typeName;
        private string title;
        private string company;
        private string[] tags;
        /// <summary>
        /// Holds only EventBinding objects; every reader casts its items to that type.
        /// </summary>
        private ArrayList entries;

        public string GetTitle() {
            return this.title;
        }

        public string[] GetTags() {
            return this.tags;
        }

        public ParameterSet(string title) {
            this.Initialize();
            this.title = title;
        }

        // ClassAttributeの初期設定コレクションを指定してインスタンス化
        public ParameterSet(string title, object defaults) {
            this.Initialize();
            this.title = title;
            // Defaults are used only when their runtime type name is exactly "Hashtable"; any
            // other object leaves just the title and an empty list. defaults must not be null,
            // since GetType is called before the check.
            if (defaults.GetType().Name != "Hashtable") return;
            Hashtable table = (Hashtable)defaults;
            // Each key must be a string and each value non-null: the stored value text comes from
            // ToString, while int is recorded as the type. Hashtable order is not defined, so
            // neither is the order of the entries.
            foreach (string key in table.Keys) {
                object val = table[key];
                this.entries.Add(new EventBinding(key, val.ToString(), typeof(int)));
            }
        }

        private void Initialize() {
            this.entries = new ArrayList();
        }

        // public
        //--------------------------------
        // private

        private void Refresh() {
        }

        private void LoadFromSettings() {
            this.typeName = this.GetType().Name;

            // ClassAttributeが打ち込んだ全てのキー
            this.tags = this.GetKeys();

            // キー単位での情報
            foreach (string key in this.tags) {
                this.entries.Add(
                    new EventBinding(
                          key
                        , Project.AppSettings[key]
                        , typeof(string))
                        );
            }
        }

        /// <summary>
        /// Replaces by name and appends: with entries a, b, SetValue("a", "9") leaves b, a=9. Every
        /// entry with that name is removed, so duplicates collapse to one; a new name is just
        /// appended.
        /// </summary>
        public void SetValue(string name, string value) {
            // 削除
            string[] keys = new string[this.entries.Count];
            // Names are copied first; the loop below walks the list from the back, so a removal
            // does not shift the entries still to be checked.
            for (int i = 0; i < this.entries.Count; i++) {
                keys[i] = ((EventBinding)this.entries[i]).Name;
            }
            for (int i = keys.Length - 1; i >= 0; i--) {
                // Only the entry with this name is removed; the other parameters stay.
                EventBinding current = (EventBinding)this.entries[i];
                bool bMatch = false;
                foreach (string key in keys) {
                    if (current.Name == key) {
                        bMatch = true;
                        break;
                    }
                }
                Debug.Assert(bMatch);
                if (current.Name == name) this.entries.Remove(current);
            }

            // 再生成
            this.entries.Add(new EventBinding(name, value, typeof(string)));
        }

        /// <summary>
        /// Adds one entry with empty value text per key, only when mode is exactly "hashtable"
        /// (case-sensitive); existing entries are kept, so a repeated key adds a duplicate that the
        /// first-match lookups do not return.
        /// </summary>
        public void SetValues(string[] keys, string mode) {
            if (string.Compare(mode, "hashtable") == 0) {
                foreach (string key in keys) {
                    this.entries.Add(new EventBinding(key, "", typeof(int)));
                }
            }
        }

        public bool IsValid() {
            // レジストリから元に戻してくれるかどうか
            return (true);
        }

        /// <summary>
        /// A missing key fails a Trace assertion before null is returned.
        /// </summary>
        public object FindValue(string key) {
            foreach (EventBinding reg in this.entries) {
                if (reg.Name == key) {
                    return (reg.Value);
                }
            }
            Trace.Assert(false);
            return (null);
        }

        /// <summary>
        /// One ParameterValue per entry, in list order; a null Value joins as "name=", whose value
        /// part reads back as an empty string.
        /// </summary>
        public ParameterValue[] GetValues() {
            ParameterValue[] output = new ParameterValue[this.entries.Count];
            for (int i = 0; i < this.entries.Count; i++) {
                EventBinding info = (EventBinding)this.entries[i];
                // ParameterValue splits "name=value" on '=' to get the key and the value.
                output[i] = new ParameterValue(info.Name + "=" + info.Value);
            }
            return (output);
        }

        /// <summary>
        /// Same first-match lookup as FindValue, but a missing key only writes a debug line, so
        /// callers must handle null.
        /// </summary>
        public object GetValue(string key) {
            foreach (EventBinding entry in this.entries) {
                if (entry.Name == key) {
                    return (entry.Value);
                }
            }
            Debug.WriteLine(
                string.Format(
                "IndexOf error: key={0}"
                , key)
            );
            return (null);
        }

        /// <summary>
        /// Names in list order, duplicates included; an empty set gives an empty array.
        /// </summary>
        public string[] GetKeys() {
            string[] output = new string[this.entries.Count];
            for (int i = 0; i < output.Length; i++) {
                EventBinding current = (EventBinding)this.entries[i];
                output[i] = current.Name;
            }
            return (output);
        }

        //--------------------------------
        // public class

        // コレクションのキーと要素構造体
        public class ParameterValue {
            /// <summary>
            /// Holds "key=value" text, split on each '=' into key (part 0) and value (part 1). With
            /// "mode=a=b" the value read back is "a"; text without '=' makes GetRawValue throw
            /// IndexOutOfRangeException.
            /// </summary>
            private object data;    // ユーザーが任意に設定する

            // 要素のキー名
            public string Name {
                get {
                    return (this.GetKey());
                }
            }

            public string GetKey() {
                return this.GetAliases()[0];
            }

            public string[] GetAliases() {
                return (this.data.ToString().Split('='));
            }

            // 要素の型
            public Type Type {
                // Always string, since the raw value is a piece of the split text.
                get {
                    return (this.GetRawValue().GetType());
                }
            }

            // 要素の値
            public object Value {
                get {
                    return (this.GetRawValue());
                }
            }

            public object GetRawValue() {
                return (this.GetAliases()[1]);
            }

            public bool IsReadOnly() {
                return (true);
            }

            public string[] GetFlags() {
                return (new string[] {
                    this.Name
                    , this.Value.ToString()
                });
            }

            // 本当はハッシュテーブルとかで継いじゃうと楽だね

            // 仮引数の型はcobectionに入っている要素型
            public ParameterValue(object data) {
                this.data = data;
            }
        }

        //--------------------------------
        // private class

        // コレクションのキーと要素構造体
        private class EventBinding {
            private string handlerName;
            private string argument;
            private object value;

            private Type valueType;
            private ArrayList args;
            private string eventName;

            private MethodInfo addMethod;
            private MethodInfo removeMethod;

            // 直接代入
            private object target;

            public object Value {
                get {
                    return (this.GetTarget());
                }
            }

            /// <summary>
            /// Resolves in order: a set target, then the stored value, and only if both are null,
            /// addMethod invoked on this binding with handlerName and argument. The three-argument
            /// constructor sets target, so those entries return the value text passed in.
            /// </summary>
            public object GetTarget() {
                if (this.target != null) return (this.target);
                if (value != null)
                    return (this.value);
                else
                    return (this.addMethod.Invoke(
                        this,
                        new object[]{
                            handlerName
                            , argument
                        })
                    );
            }

            public string Name {
                get {
                    return (this.GetHandlerName());
                }
                set {
                    this.SetHandlerName(value);
                }
            }

            public string GetHandlerName() {
                return (this.handlerName);
            }

            public void SetHandlerName(string name) {
                this.handlerName = name;
            }

            public Type Type {
                get {
                    return (this.valueType);
                }
            }

            // 初期設定可能項目
            public string[] GetArgs() {
                // Null while no args list exists; otherwise a new string array copied from it,
                // which needs every element to be a string.
                if (this.args == null) return (null);
                return ((string[])this.args.ToArray(typeof(string)));
            }

            // key以上の説明
            public string GetEventName() {
                return (this.eventName);
            }

            public void AddHandler(MethodInfo method) {
                this.addMethod = method;
            }

            public void RemoveHandler(MethodInfo method) {
                this.removeMethod = method;
            }

            public void SetTarget(object target) {
                this.target = target;
            }

            // visual studioで保護機能のあるタブに表示される属性
            public object GetSource() {
                return this.GetParameterTypes()[1];
            }

            // read only属性及び自分で入力した属性
            public string[] GetParameterTypes() {
                // GetSource takes part 1 of this split, so the name must contain '=': "size=A4"
                // gives "A4".
                return (this.Name.Split('='));
            }

            public EventBinding(string name, string argument) {
                this.handlerName = name;
            }

            // コレクションの型を指定してインスタンス化
            public EventBinding(string name, string value, Type type) {
                this.handlerName = name;
                this.target = value;
                this.valueType = type;
            }

            // get、set　のシグネチャを指定する
            public void Rename(string name) {
                this.handlerName = name;
                return;
            }

            public void SetBindingValue(object value) {
                // Only the runtime type is kept, not the value; value must not be null.
                this.valueType = value.GetType();
                return;
            }
        }
    }
}
