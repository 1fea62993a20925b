/*
 * Builds a multi-line text address from an Adresse and an optional Kontaktperson, and raises
 * AddressChanged whenever the address, the contact or the PersonalContact flag is set, or when the
 * wrapped address or contact raises its own Changed event. GetAddress joins three parts, built by
 * separate helpers: the name block, the supplement and street lines, and the postal code, city and
 * country line. Each helper catches and logs its own exceptions and returns whatever text it had
 * built by then, so a failing part gives shorter text instead of an exception. The address must be
 * set before GetAddress returns anything; the contact only changes how the name block is built.
 */
using System;
using System.Text;
using Lorsanix.Business.Entities.CustomerMgmt;
using Lorsanix.Business.Entities.MasterDataMgmt;
using Lorsanix.Data.Contracts.MasterDataMgmt;
using DevExpress.Xpo;

namespace Lorsanix.Data.MasterDataMgmt
{
    /// <summary>
    /// Provides formatting of an <see cref="Adresse"/> instance to string representation.<br/>
    /// NOTE: In old LorsaNix generic address had only one object in detail window 'Adressinformationen: xxx',<br/>
    /// but LorsaNix17 uses debitor address and uses the generic address for printing (<see cref="AddressChanged"/>).
    /// </summary>
    public class AddressFormatter : IAddressFormatter
    {
        #region Events

        /// <summary>
        /// Raised after every setter assignment and whenever the current address or contact reports
        /// a change, so listeners can rebuild the formatted text.
        /// </summary>
        public event EventHandler AddressChanged;

        /// <summary>
        /// Backing field of Address; the formatter holds a Changed subscription on this object for
        /// as long as it is assigned.
        /// </summary>
        private Adresse address;
        /// <summary>
        /// Backing field of Contact; when non-null, GetName and GetAnrede use it in place of the
        /// address salutation.
        /// </summary>
        private Kontaktperson contact;
        /// <summary>
        /// Chooses the order of the name block in GetName when a contact is set; it has no effect
        /// without a contact.
        /// </summary>
        private bool personalContact;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the <see cref="Adresse"/> that is formatted.
        /// </summary>
        public Adresse Address
        {
            // Unsubscribes from the old address before replacing it, so an object that is no
            // longer assigned stops raising AddressChanged here. Reassigning the same instance
            // unhooks and then rehooks it, leaving one subscription. The event is raised even when
            // the value is unchanged.
            set
            {
                if (address != null)
                {
                    address.Changed -= Address_Changed;
                }

                this.address = value;

                OnAddressChanged(EventArgs.Empty);

                if (address != null)
                {
                    address.Changed += Address_Changed;
                }
            }
            get
            {
                return this.address;
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Kontaktperson"/> that is formatted.
        /// </summary>
        public Kontaktperson Contact
        {
            // Same unhook, assign, raise, hook order as the Address setter, applied to the
            // contact's Changed event.
            set
            {
                if (contact != null)
                {
                    contact.Changed -= Contact_Changed;
                }

                this.contact = value;

                OnAddressChanged(EventArgs.Empty);

                if (contact != null)
                {
                    contact.Changed += Contact_Changed;
                }
            }
            get
            {
                return this.contact;
            }
        }
        /// <summary>
        /// Prints the name of the contact.
        /// </summary>
        public bool PersonalContact
        {
            // Only stores the flag and raises AddressChanged; the new order shows up the next time
            // GetAddress is called.
            set
            {                
                this.personalContact = value;
                OnAddressChanged(EventArgs.Empty);
            }
            get
            {
                return this.personalContact;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Returns the string representation of the current instance.
        /// </summary>
        public string GetAddress()
        {
            // Without an address the result is empty, even when a contact is set. This check also
            // keeps the helpers from reaching the address when it is null.
            if (Address == null)
            {
                return String.Empty;
            }
            string name = GetName();
            string anschrift = GetAnschrift();
            string ortPlz = GetPlzOrtLand();

            StringBuilder completeAddress = new StringBuilder();

            // Parts are joined with a newline before each later part, and a part is left out when
            // it is null or empty.
            if (!String.IsNullOrEmpty(name))
            {
                completeAddress.Append(name);
            }

            if (!String.IsNullOrEmpty(anschrift))
            {
                completeAddress.Append(Environment.NewLine + anschrift);
            }

            if (!String.IsNullOrEmpty(ortPlz))
            {
                completeAddress.Append(Environment.NewLine + ortPlz);
            }

            return completeAddress.ToString();
        }

        #endregion

        #region Helper methods

        /// <summary>
        /// Returns the salutation part.
        /// </summary>
        private string GetAnrede()
        {
            // A set contact takes precedence, so the address salutation is used only when there is
            // no contact. On an exception the empty string is returned.
            string anrede = string.Empty;
            try
            {
                if (contact != null)
                {
                    anrede = contact.GetAnredeAdresse();
                }
                else
                {
                    anrede = address.GetAnredeAdresse();
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get salutation.", ex);
            }
            return anrede;
        }


        /// <summary>
        /// Returns the name part.
        /// </summary>
        private string GetName()
        {
            string name = String.Empty;
            string anrede = GetAnrede();
            try
            {
                if (contact != null)
                {
                    // With PersonalContact set, the salutation stands on its own line, then the
                    // contact's first name and name, then the address title, first name and name
                    // on the next line. For example, this gives "Herr\nA B\nDr. C D".
                    if (personalContact)
                    {

                        if (!String.IsNullOrEmpty(anrede))
                        {
                            name += anrede.Trim() + Environment.NewLine;
                        }

                        if (!String.IsNullOrEmpty(contact.Vorname))
                        {
                            name += contact.Vorname.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(contact.Name))
                        {
                            name += contact.Name.Trim() + Environment.NewLine;
                        }

                        if (!String.IsNullOrEmpty(address.Titel))
                        {
                            name += address.Titel.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(address.Vorname))
                        {
                            name += address.Vorname.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(address.Name))
                        {
                            name += address.Name.Trim();
                        }
                    }
                    else
                    {
                        // Without PersonalContact, the address title and names come first, then
                        // the salutation and the contact's names on one line. The same data gives
                        // "Dr. C D\nHerr A B".
                        if (!String.IsNullOrEmpty(address.Titel))
                        {
                            name += address.Titel.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(address.Vorname))
                        {
                            name += address.Vorname.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(address.Name))
                        {
                            name += address.Name.Trim() + Environment.NewLine;
                        }

                        if (!String.IsNullOrEmpty(anrede))
                        {
                            name += anrede.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(contact.Vorname))
                        {
                            name += contact.Vorname.Trim() + " ";
                        }

                        if (!String.IsNullOrEmpty(contact.Name))
                        {
                            name += contact.Name.Trim();
                        }
                    }
                }
                else
                {
                    // Only this branch trims before testing, so a salutation of just whitespace is
                    // skipped here, while the contact branches test only for null or empty.
                    if (!String.IsNullOrEmpty(anrede.Trim()))
                    {
                        name += anrede.Trim() + Environment.NewLine;
                    }

                    if (!String.IsNullOrEmpty(address.Titel))
                    {
                        name += address.Titel.Trim() + " ";
                    }

                    if (!String.IsNullOrEmpty(address.Vorname))
                    {
                        name += address.Vorname.Trim() + " ";
                    }

                    if (!String.IsNullOrEmpty(address.Name))
                    {
                        name += address.Name.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get name part.", ex);
            }
            return name;
        }

        /// <summary>
        /// Returns the zusatz/anschrift part.
        /// </summary>
        private string GetAnschrift()
        {
            string anschrift = String.Empty;

            try
            {
                // Supplement, first street line and second street line are each trimmed. A newline
                // is added only when some text is already there, so empty lines leave no blank
                // line.
                if (address != null)
                {
                    if (!String.IsNullOrEmpty(address.Zusatz))
                    {
                        anschrift += address.Zusatz.Trim();
                    }

                    if (!String.IsNullOrEmpty(address.Anschrift1))
                    {
                        if (!String.IsNullOrEmpty(anschrift))
                        {
                            anschrift += Environment.NewLine;
                        }
                        anschrift += address.Anschrift1.Trim();
                    }

                    if (!String.IsNullOrEmpty(address.Anschrift2))
                    {
                        if (!String.IsNullOrEmpty(anschrift))
                        {
                            anschrift += Environment.NewLine;
                        }
                        anschrift += address.Anschrift2.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get address line part.", ex);
            }
            return anschrift;
        }

        /// <summary>
        /// Returns the plz/ort land part.
        /// </summary>
        private string GetPlzOrtLand()
        {
            string adresse = String.Empty;
            try
            {
                string landBezeichnung = String.Empty;
                string landBezeichnungKurz = String.Empty;
                string ort = String.Empty;
                string plz = String.Empty;

                bool bezeichnungAnzeigen = false;
                bool kurzbezeichnungAnzeigen = false;
                // These are the defaults when the address has no Land: postal code before city and
                // no country text. For example, this gives "8000 Ort".
                bool plzLinks = true; // Default Swiss version of LorsaNix

                if (address != null)
                {
                    if (!String.IsNullOrEmpty(address.Plz))
                    {
                        plz = address.Plz.Trim();
                    }
                    if (!String.IsNullOrEmpty(address.Ort))
                    {
                        ort = address.Ort.Trim();
                    }
                    if (address.Land != null)
                    {
                        if (!String.IsNullOrEmpty(address.Land.Bezeichnung))
                        {
                            landBezeichnung = address.Land.Bezeichnung.Trim();
                        }
                        if (!String.IsNullOrEmpty(address.Land.Kurzbezeichnung))
                        {
                            landBezeichnungKurz = address.Land.Kurzbezeichnung.Trim();
                        }
                        bezeichnungAnzeigen = address.Land.BezeichnungAnzeigen;
                        kurzbezeichnungAnzeigen = address.Land.KurzbezeichnungAnzeigen;
                        plzLinks = address.Land.PlzLinks;
                    }
                }

                // With Kurzbezeichnung shown, a short code such as "CH" is put in front with a
                // hyphen, giving "CH-8000 Ort". A full country name, if shown, goes on its own
                // line after the city line.
                if (kurzbezeichnungAnzeigen)
                {
                    if (!String.IsNullOrEmpty(landBezeichnungKurz))
                    {
                        adresse += landBezeichnungKurz + "-";
                    }
                }
                // PlzLinks taken from the Land decides the order. When it is false the city comes
                // first, as in "Ort 8000".
                if (plzLinks)
                {
                    adresse += plz + " " + ort;
                }
                else
                {
                    adresse += ort + " " + plz;
                }
                if (bezeichnungAnzeigen)
                {
                    if (!String.IsNullOrEmpty(landBezeichnung))
                    {
                        adresse += Environment.NewLine + landBezeichnung;
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get city/zip part.", ex);
            }
            return adresse;
        }

        /// <summary>
        /// Raises the <see cref="AddressChanged"/> event.
        /// </summary>
        protected virtual void OnAddressChanged(EventArgs e)
        {
            // Uses the null-conditional operator so that raising the event with no subscribers
            // does nothing.
            AddressChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Drops the XPO change details and forwards the change as a plain AddressChanged; any
        /// property change on the address triggers it.
        /// </summary>
        private void Address_Changed(object sender, ObjectChangeEventArgs e)
        {
            OnAddressChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Forwards any change of the contact in the same way, because the contact's names and
        /// salutation are part of the formatted text.
        /// </summary>
        private void Contact_Changed(object sender, ObjectChangeEventArgs e)
        {
            OnAddressChanged(EventArgs.Empty);
        }
        #endregion
    }
}
