using System;
using System.Collections.Generic;

namespace Lorsanix.Common.Customization {
    /// <summary>
    /// The customizations of one tenant (client database), by its id.
    /// </summary>
    public class ClientDatabaseCustomization {
        public ClientDatabaseCustomization() {
            this.BusinessEntityCustomizations = new List<BusinessEntityCustomization>();
        }

        public Guid ClientId { get; set; }
        public List<BusinessEntityCustomization> BusinessEntityCustomizations { get; set; }
    }
}
