/*
 * Holds one requested entry (Menge, Lieferdatum and an AuftragLieferschein) as a bindable object.
 * Each setter stores its value and then raises PropertyChanged with that property's name.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    public class GewuenschteLieferscheinposition : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private decimal menge;
        public decimal Menge
        {
            get => menge;
            set
            {
                menge = value;
                OnPropertyChanged();
            }
        }

        private DateTime lieferdatum;
        public DateTime Lieferdatum
        {
            get => lieferdatum;
            set
            {
                lieferdatum = value;
                OnPropertyChanged();
            }
        }

        private AuftragLieferschein lieferschein;
        public AuftragLieferschein Lieferschein
        {
            get => lieferschein;
            set
            {
                lieferschein = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// CallerMemberName supplies the calling setter's name, so the setters pass no argument.
        /// The event fires even when the new value equals the old one.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // The null-conditional call does nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
