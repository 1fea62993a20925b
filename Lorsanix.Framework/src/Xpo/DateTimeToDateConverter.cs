using System;

using DevExpress.Xpo.Metadata;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Converts a <see cref="DateTime"/>-value (with time) to 
    /// a <see cref="DateTime"/>-value (time is set to 12:00 am).
    /// </summary>
    public class DateTimeToDateConverter : ValueConverter
    {
        /// <summary>
        /// Converts a value from the database presentation to the business logic presentation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns><paramref name="value"/> in the business logic presentation.</returns>
        public override object ConvertFromStorageType(object value)
        {
            object result = null;

            try
            {
                if (value != null)
                {
                    // Dropping the time part makes values that differ only in time compare and
                    // store as the same day, e.g. 14:30 on a day becomes 00:00 of that day.
                    result = ((DateTime) value).Date;
                }
            }
            catch (Exception error)
            {
                // A value that is not a DateTime is logged and stored as null instead of failing
                // the load.
                this.Log().Error($"Can't convert value '{value}' to DateTime.", error);
            }

            return result;
        }

        /// <summary>
        /// Converts the value from the business logic presentation to the database presentation.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <returns><paramref name="value"/> in the database presentation.</returns>
        public override object ConvertToStorageType(object value)
        {
            object result = null;

            try
            {
                if (value != null)
                {
                    // The time is cut off on the way to the database too, so a time part never
                    // reaches the column.
                    result = ((DateTime) value).Date;
                }
            }
            catch (Exception error)
            {
                // A value that is not a DateTime is logged and stored as null instead of failing
                // the save.
                this.Log().Error($"Can't convert value '{value}' to DateTime.", error);
            }

            return result;
        }

        /// <summary>
        /// Gets the type of the database presentation.
        /// </summary>
        /// <value>A <see cref="Type"/>-object.</value>
        public override Type StorageType
        {
            get { return typeof(DateTime); }
        }
    }
}
