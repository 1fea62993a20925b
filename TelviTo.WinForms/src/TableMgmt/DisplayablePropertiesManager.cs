using System;
using System.Collections.Generic;
using System.Linq;

namespace TelviTo.WinForms.TableMgmt
{
    /// <summary>
    /// Holds the grid fields that may be displayed, without duplicates, stored in their escaped
    /// form with "!" in place of ".".
    /// </summary>
    public class DisplayablePropertiesManager
    {
        private HashSet<string> list = new HashSet<string>();

        public void Clear()
        {
            list.Clear();
        }

        /// <summary>
        /// Inhalt der ausgewählten Eigenschaften, durch Strichpunkte getrennt, als einen Text.
        /// </summary>
        public string GetDisplayableProperties()
        {
            // Order in the text follows the HashSet and is not guaranteed to match the order of
            // adding.
            return String.Join(";", list.ToArray());
        }

        /// <summary>
        /// Fügt das freigegebene Feld den aktuellen Daten hinzu.
        /// </summary>
        public void Add(string field)
        {
            //When grid contains a field name which have the dot(.) as a part of the name then it will throw an exception. 
            //e.g. Label1.Text
            //Hence, if the field name contains then replace the char with exclamation(!), e.g. Label1!Text.

            string oldValue = field.Replace(".", "!");

            // Duplicates are ignored, so loading the same text twice leaves the set unchanged.
            list.Add(oldValue);
        }

        /// <summary>
        /// Lädt die freigegebenen Properties aus einer Liste, welche durch Strichpunkte getrennt ist.
        /// </summary>
        public void Load(string diplayableProperties)
        {
            // A null argument throws; empty entries, e.g. from "A;;B" or a trailing ";", are
            // skipped.
            foreach (var property in diplayableProperties.Split(';'))
            {
                // Leerstrings werden nicht hinzugefügt
                if (!String.IsNullOrEmpty(property))
                {
                    Add(property);
                }
            }
        }
    }
}
