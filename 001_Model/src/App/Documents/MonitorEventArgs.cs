/*
 * Event data for monitor notifications. It derives from EventArgs and has private fields for a
 * document, a timestamp and a source. As written, the getters return null or the default DateTime,
 * and the constructor leaves every field unset.
 */
using System;

namespace App.Documents
{
    public class MonitorEventArgs : EventArgs
    {
        #region Private member variables
        private Document printer;
        private System.DateTime timestamp;
        private FeatureFlags source;
        #endregion

        public Document GetPrinter()
        {
            return null;
        }

        public System.DateTime GetTimestamp()
        {
            return default(System.DateTime);
        }

        public FeatureFlags GetSource()
        {
            return null;
        }

        #region Constructors and destructors

        public MonitorEventArgs(Document document, int value) 
        {
        }

        /// <summary>
        /// Returns true for any argument, null included.
        /// </summary>
        public bool IsSameEvent(MonitorEventArgs other)
        {
            return true;
        }
        #endregion
    }
}
