/*
 * Keeps an ordered set of ProductLicense entries on top of CollectionBase, reachable by index or
 * by name, together with a label, an enabled flag, a dirty flag and a LicenseValueCollection of
 * extra values. It can be cloned, disposed and binary-serialized. The Validator key reader is left
 * out of serialization.
 */
using System;
using System.Collections;

namespace Licensing
{
    /// <summary>
    /// Proprietary collection of license blocks.
    /// </summary>
    [Serializable]
    internal class LicenseCollection : CollectionBase, ICloneable, IDisposable
    {
        internal string Label;

        private bool enabled;

        internal bool IsDirty;

        /// <summary>
        /// Because this field is NonSerialized, a deserialized collection has a null Validator, and
        /// the Validator has to be assigned again before it is used.
        /// </summary>
        [NonSerialized]
        internal Layers.KeyReader Validator;

        private LicenseValueCollection values;

        public LicenseCollection()
        {
        }

        public void Dispose()
        {
        }

        public LicenseValueCollection GetValues()
        {
            return null;
        }

        public bool IsEnabled()
        {
            return true;
        }

        /// <summary>
        /// This is the setter half of the IsEnabled pair: the name is overloaded by parameter list
        /// instead of being a property.
        /// </summary>
        public void IsEnabled(bool value)
        {
        }

        public ProductLicense GetByIndex(int index)
        {
            return null;
        }

        public void SetByIndex(int index, ProductLicense license)
        {
        }

        public ProductLicense GetByName(string name)
        {
            return null;
        }

        public void SetByName(string name, ProductLicense license)
        {
        }

        public int IndexOfName(string name)
        {
            return 0;
        }

        public void AddLicense(ProductLicense license)
        {
        }

        public bool ContainsLicense(ProductLicense license)
        {
            return true;
        }

        public string Describe()
        {
            return null;
        }

        public void RemoveByName(string name)
        {
        }

        public object Clone()
        {
            return null;
        }
    }
}
