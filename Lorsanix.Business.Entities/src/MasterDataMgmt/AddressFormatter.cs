/*
 * Builds a multi-line postal address text from an Adresse and an optional Kontaktperson, and
 * reports when that text may have changed. GetAddress joins three parts in a fixed order: first
 * the name block from GetName, which takes the salutation from GetAnrede, then the street lines
 * from GetAnschrift, then the postal code, city and country from GetPlzOrtLand. Each part builder
 * catches its own exceptions, logs them and returns what it had built so far. A missing address or
 * contact therefore gives a shorter text rather than an exception. The Address and Contact setters
 * attach to the entities' Changed events, so an edit to either object raises AddressChanged, as
 * does any property change here.
 */
using System;
using System.Linq;
using Lorsanix.Business.Entities.CustomerMgmt;
using DevExpress.Xpo;

namespace Lorsanix.Business.Entities.MasterDataMgmt
{
    public class AddressFormatter 
    {
        /// <summary>
        /// Chains down to the full constructor with no address, no contact and the personal contact
        /// layout.
        /// </summary>
        public AddressFormatter()
            : this(null)
        {
        }
        public AddressFormatter(Adresse address)
            : this(address, null)
        {
        }
        public AddressFormatter(Adresse address, Kontaktperson contact)
            : this(address, contact, true)
        {
        }

        /// <summary>
        /// Consulted only when no contact is set, where it decides whether the salutation gets its
        /// own first line; with a contact the salutation is written whenever it is non-empty.
        /// </summary>
        public bool UseSalutationInAddress
        {
            get;
            set;
        } = true;

        /// <summary>
        /// Assigns the backing fields directly, bypassing the property setters, so objects passed
        /// here get no Changed handler and AddressChanged is not raised; only later assignments
        /// through Address or Contact attach the handlers.
        /// </summary>
        public AddressFormatter(Adresse address, Kontaktperson contact, bool personalContact)
        {
            this.address = address;
            this.contact = contact;
            this.personalContact = personalContact;
        }

        public event EventHandler AddressChanged;

        #region Properties

        Adresse address;
        public Adresse Address
        {
            get
            {
                return this.address;
            }
            set
            {
                // The handler moves from the old object to the new one, so edits to an address no
                // longer in use stop raising AddressChanged; assigning the same instance again
                // detaches, re-attaches and still raises the event.
                if (this.address != null)
                {
                    // Deregister from Changed event.
                    this.address.Changed -= Address_Changed;
                }

                this.address = value;
                // The field is assigned before the event fires, so listeners reading
                // FormattedAddress already see the new address.
                this.OnAddressChanged(EventArgs.Empty);

                if (this.address != null)
                {
                    // Register Changed event.
                    this.address.Changed += Address_Changed;
                }
            }
        }

        Kontaktperson contact;
        public Kontaktperson Contact
        {
            get
            {
                return this.contact;
            }
            set
            {
                // A non-null contact switches GetName to one of the contact layouts; null returns
                // it to the address-only layout.
                if (this.contact != null)
                {
                    // Deregister from Changed event.
                    this.contact.Changed -= Contact_Changed;
                }

                this.contact = value;
                this.OnAddressChanged(EventArgs.Empty);

                if (this.contact != null)
                {
                    // Register Changed event.
                    this.contact.Changed += Contact_Changed;
                }
            }
        }

        bool personalContact;
        /// <summary>
        /// Picks between the two contact layouts in GetName and has no effect while Contact is
        /// null.
        /// </summary>
        public bool PersonalContact
        {
            get
            {
                return this.personalContact;
            }
            set
            {
                this.personalContact = value;
                this.OnAddressChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Recomputed through GetAddress on every read; nothing is cached.
        /// </summary>
        public string FormattedAddress
        {
            get
            {
                return GetAddress();
            }
        }

        #endregion


        #region Helpers

        /// <summary>
        /// The contact's salutation takes precedence over the address's. With neither set, the call
        /// on the null address throws, which is logged and yields an empty string.
        /// </summary>
        private string GetAnrede()
        {
            string anrede = string.Empty;
            try
            {
                if (this.contact != null)
                {
                    anrede = this.contact.GetAnredeAdresse();
                }
                else
                {
                    anrede = this.address.GetAnredeAdresse();
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Can't get salutation.", ex);
            }

            return anrede;
        }

        /// <summary>
        /// Returns the block that GetAddress puts first, appending only trimmed, non-empty pieces;
        /// if anything throws, the text built so far is returned after logging.
        /// </summary>
        private string GetName(Boolean withSalutation)
        {
            string name = string.Empty;
            string anrede = GetAnrede();

            try
            {
                if (this.contact != null)
                {
                    // Personal layout: salutation line, then the contact's first and last name,
                    // then the address's title, first name and name, e.g. "<salutation>\n<contact
                    // first> <contact last>\n<title> <first> <name>".
                    if (this.personalContact)
                    {
                        // Anrede
                        if (!string.IsNullOrEmpty(anrede))
                        {
                            name = name + anrede.Trim() + Environment.NewLine;
                        }

                        // Vorname
                        if (!string.IsNullOrEmpty(this.contact.Vorname))
                        {
                            name = name + this.contact.Vorname.Trim() + " ";
                        }

                        // Nachname
                        if (!string.IsNullOrEmpty(this.contact.Name))
                        {
                            name = name + this.contact.Name.Trim() + Environment.NewLine;
                        }

                        // The address's name parts follow the contact lines; with a null address
                        // this access throws, and only the contact lines already built are
                        // returned.
                        if (!string.IsNullOrEmpty(this.address.Titel))
                        {
                            name = name + this.address.Titel.Trim() + " ";
                        }
                        if (!string.IsNullOrEmpty(this.address.Vorname))
                        {
                            name = name + this.address.Vorname.Trim() + " ";
                        }
                        if (!string.IsNullOrEmpty(this.address.Name))
                        {
                            name = name + this.address.Name.Trim();
                        }
                    }
                    else
                    {
                        // Titel
                        if (!string.IsNullOrEmpty(this.address.Titel))
                        {
                            // Non-personal layout reverses the order: the address's title, first
                            // name and name come first, then the salutation and the contact's
                            // first and last name together on the next line.
                            name = name + this.address.Titel.Trim() + " ";
                        }
                        if (!string.IsNullOrEmpty(this.address.Vorname))
                        {
                            name = name + this.address.Vorname.Trim() + " ";
                        }
                        if (!string.IsNullOrEmpty(this.address.Name))
                        {
                            name = name + this.address.Name.Trim() + Environment.NewLine;
                        }


                        // Anrede
                        if (!string.IsNullOrEmpty(anrede))
                        {
                            name = name + anrede.Trim() + " ";
                        }

                        // Vorname
                        if (!string.IsNullOrEmpty(this.contact.Vorname))
                        {
                            name = name + this.contact.Vorname.Trim() + " ";
                        }

                        // Nachname
                        if (!string.IsNullOrEmpty(this.contact.Name))
                        {
                            name = name + this.contact.Name.Trim();
                        }
                    }
                }
                else
                {
                    // Without a contact, the salutation gets its own line only when withSalutation
                    // (UseSalutationInAddress from GetAddress) is true and the trimmed salutation
                    // is not empty.
                    if (!string.IsNullOrEmpty(anrede.Trim()) && withSalutation)
                    {
                        name = name + anrede.Trim() + Environment.NewLine;
                    }
                    if (!string.IsNullOrEmpty(this.address.Titel))
                    {
                        name = name + this.address.Titel.Trim() + " ";
                    }
                    if (!string.IsNullOrEmpty(this.address.Vorname))
                    {
                        name = name + this.address.Vorname.Trim() + " ";
                    }
                    if (!string.IsNullOrEmpty(this.address.Name))
                    {
                        name = name + this.address.Name.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while constructing name part.", ex);
            }

            return name;
        }

        /// <summary>
        /// Joins Zusatz, Anschrift1 and Anschrift2 in that order, with a line break only between
        /// non-empty parts: an empty Zusatz with both lines set gives
        /// "&lt;Anschrift1&gt;\n&lt;Anschrift2&gt;" and no leading break. A null address gives an
        /// empty string.
        /// </summary>
        private string GetAnschrift()
        {
            string anschrift = string.Empty;

            try
            {
                if (this.address != null)
                {
                    if (!string.IsNullOrEmpty(this.address.Zusatz))
                    {
                        anschrift += this.address.Zusatz.Trim();
                    }
                    if (!string.IsNullOrEmpty(this.address.Anschrift1))
                    {
                        if (!string.IsNullOrEmpty(anschrift))
                        {
                            anschrift += Environment.NewLine;
                        }
                        anschrift += this.address.Anschrift1.Trim();
                    }
                    if (!string.IsNullOrEmpty(this.address.Anschrift2))
                    {
                        if (!string.IsNullOrEmpty(anschrift))
                        {
                            anschrift += Environment.NewLine;
                        }
                        anschrift += this.address.Anschrift2.Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while constructing address line part.", ex);
            }
            return anschrift;
        }

        private string GetPlzOrtLand()
        {
            string plzOrtLand = string.Empty;
            try
            {
                string land = string.Empty;
                string landKbz = string.Empty;
                string ort = string.Empty;
                string plz = string.Empty;
                Boolean showLand = false;
                Boolean showLandKbz = false;
                // Without an address or a Land these defaults apply: no country parts shown and
                // postal code before city.
                Boolean plzLeft = true;
                if (this.address != null)
                {
                    if (!string.IsNullOrEmpty(this.address.Plz))
                    {
                        plz = this.address.Plz.Trim();
                    }
                    if (!string.IsNullOrEmpty(this.address.Ort))
                    {
                        ort = this.address.Ort.Trim();
                    }
                    if (this.address.Land != null)
                    {
                        if (!string.IsNullOrEmpty(this.address.Land.Bezeichnung))
                        {
                            land = this.address.Land.Bezeichnung.Trim();
                        }
                        if (!string.IsNullOrEmpty(this.address.Land.Kurzbezeichnung))
                        {
                            landKbz = this.address.Land.Kurzbezeichnung.Trim();
                        }
                        showLand = this.address.Land.BezeichnungAnzeigen;
                        showLandKbz = this.address.Land.KurzbezeichnungAnzeigen;
                        plzLeft = this.address.Land.PlzLinks;
                    }
                }

                // The short country name is put in front with a hyphen: short name "XY", code
                // "12345" and city "Town" give "XY-12345 Town" when PlzLinks is true and "XY-Town
                // 12345" when it is false.
                if (showLandKbz && !string.IsNullOrEmpty(landKbz))
                {
                    plzOrtLand = plzOrtLand + landKbz + "-";
                }

                // The separating space is added whatever the content, so empty postal code and
                // city still make this part a single space, which GetAddress appends after a line
                // break.
                if (plzLeft)
                {
                    plzOrtLand = plzOrtLand + plz + " " + ort;
                }
                else
                {
                    plzOrtLand = plzOrtLand + ort + " " + plz;
                }

                // The full country name, when enabled, goes on its own final line.
                if (showLand && !string.IsNullOrEmpty(land))
                {
                    plzOrtLand = plzOrtLand + Environment.NewLine + land;
                }
            }
            catch (Exception ex)
            {
                this.Log().Error("Error while constructing country part.", ex);
            }

            return plzOrtLand;
        }
        #endregion

        /// <summary>
        /// Derived classes may override this; leaving out the base call would stop AddressChanged
        /// from being raised.
        /// </summary>
        protected virtual void OnAddressChanged(EventArgs e)
        {
            this.AddressChanged?.Invoke(this, e);
        }


        /// <summary>
        /// The line break goes before the street and postal parts, so the text never ends with one.
        /// If the name block is empty but a later part is not, the text starts with a break.
        /// </summary>
        public string GetAddress()
        {
            string name = GetName(this.UseSalutationInAddress);
            string anschrift = GetAnschrift();
            string plzOrtLand = GetPlzOrtLand();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            if (!string.IsNullOrEmpty(name))
            {
                sb.Append(name);
            }
            if (!string.IsNullOrEmpty(anschrift))
            {
                sb.Append(Environment.NewLine + anschrift);
            }
            if (!string.IsNullOrEmpty(plzOrtLand))
            {
                sb.Append(Environment.NewLine + plzOrtLand);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Any change on the watched address is forwarded as AddressChanged without checking which
        /// property changed; Contact_Changed does the same for the contact.
        /// </summary>
        private void Address_Changed(Object sender, ObjectChangeEventArgs e)
        {
            this.OnAddressChanged(EventArgs.Empty);
        }

        private void Contact_Changed(Object sender, ObjectChangeEventArgs e)
        {
            this.OnAddressChanged(EventArgs.Empty);
        }
    }
}
