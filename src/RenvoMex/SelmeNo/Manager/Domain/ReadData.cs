/*
 * Holds one tag's read data (ID, signal strength, read count, and the product code as text and
 * hex) and raises PropertyChanged when most of these change, so a bound view can refresh each
 * field as new reads update the same object.
 */
using System;
using System.ComponentModel;

namespace RenvoMex.SelmeNo.Manager.Domain
{
    class ReadData : INotifyPropertyChanged
    {
        private string tagID;
        /// <summary>
        /// Signed byte, so RSSI values are limited to -128 through 127.
        /// </summary>
        private SByte rSSI;
        private int reads;
        private string electronicProductCode_ASCII;
        private string electronicProductCode_HEX;

        /// <summary>
        /// Setting TagID raises no PropertyChanged event; the other four setters do.
        /// </summary>
        public string TagID
        {
            get { return tagID; }
            set
            {
                this.tagID = value;
            }
        }
        public SByte RSSI
        {
            get
            {
                return this.rSSI;
            }
            set
            {
                this.rSSI = value;
                // Setters notify on every assignment, even when the value is unchanged.
                this.NotifyPropertyChanged("RSSI");
            }
        }
        public int Reads
        {
            get
            {
                return this.reads;
            }
            set
            {
                this.reads = value;
                this.NotifyPropertyChanged("Reads");
            }
        }
        public string EPC_Text
        {
            get
            {
                return this.electronicProductCode_ASCII;
            }
            set
            {
                this.electronicProductCode_ASCII = value;
                this.NotifyPropertyChanged("EPC_Text");
            }
        }
        public string EPC_Hex
        {
            get
            {
                return this.electronicProductCode_HEX;
            }
            set
            {
                this.electronicProductCode_HEX = value;
                this.NotifyPropertyChanged("EPC_Hex");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        private void NotifyPropertyChanged(String p)
        {
            if (this.PropertyChanged != null)
            {
                // The name passed must match the property name exactly, or bound views will not
                // find the property to refresh.
                this.PropertyChanged(this, new PropertyChangedEventArgs(p));
            }
        }
    }
}
