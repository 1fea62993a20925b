using System;
using System.Linq;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using System.Drawing;
using Lorsanix.Framework;

namespace Lorsanix.Master.Business.Entities.SettingsManagement.ValueConverters
{
    public class ColorValueConverter : ValueConverter
    {
        /// <summary>
        /// Stores a Color as its 32-bit ARGB integer, whose storage type is int. Errors in either
        /// direction are logged and give null.
        /// </summary>
        public override object ConvertFromStorageType(object value)
        {
            object retVal = null;

            if (value == null)
            {
                return retVal;
            }

            try
            {
                // The unboxing cast needs a boxed int; any other boxed type, such as a long,
                // throws, and that is logged and gives null.
                int? intColor = (int?)value;
                if (intColor.HasValue)
                {
                    // FromArgb rebuilds the colour from the number: Color.Red gives -65536, which
                    // reads back as ARGB 255,255,0,0. The result is an unnamed colour and does not
                    // compare equal to Color.Red.
                    retVal = Color.FromArgb(intColor.Value);
                }
            }
            catch (Exception ex)
            {
                var log = this.Log();
                log.Error(string.Format("Can't convert value '{0}' from storage type '{1}'.", value, this.StorageType), ex);
            }

            return retVal;
        }

        public override object ConvertToStorageType(object value)
        {
            int? retVal = null;

            if (value == null)
            {
                return retVal;
            }

            try
            {
                // A non-Color value makes the cast throw; that is logged and null is returned.
                retVal = ((Color)value).ToArgb();
            }
            catch (Exception ex)
            {
                var log = this.Log();
                log.Error(string.Format("Can't convert value '{0}' to storage type '{1}'.", value, this.StorageType), ex);
            }

            return retVal;
        }

        public override Type StorageType
        {
            get { return typeof(int); }
        }
    }
}
