using System;
using System.Collections.Generic;

namespace Lorsanix.Common.Customization {
    /// <summary>
    /// A field that a tenant adds to an entity in the userfields file: its caption, data type
    /// (string, int, decimal, datetime or bool), edit format, length, list values and whether it
    /// must be filled.
    /// </summary>
    public abstract class CustomField {
        protected CustomField() {
            this.ListItems = new List<ListItem>();
        }

        /// <summary>
        /// Names the field's editor control.
        /// </summary>
        public abstract string Id { get; }

        public string DisplayName { get; set; }
        public string DataType { get; set; }
        public string EditFormat { get; set; }
        public int? Length { get; set; }
        public bool Mandatory { get; set; }
        public bool ReadOnly { get; set; }
        public List<ListItem> ListItems { get; set; }

        /// <summary>
        /// The member type that the data type names; an unknown data type throws.
        /// </summary>
        public Type MemberType {
            get { return CustomizableTypes.DataTypes[this.DataType]; }
        }

        /// <summary>
        /// One value offered in a field's selection list.
        /// </summary>
        public class ListItem {
            public string Value { get; set; }
        }
    }
}
