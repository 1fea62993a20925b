/*
 * Stores an enum flag combination as a long built from a comma-separated string of numbers;
 * reading returns the stored value unchanged. Non-null values that are not strings fall through
 * both branches and store null. Parse errors are logged and also give null.
 */
using System;
using System.Collections.Generic;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;
using Lorsanix.Framework;

namespace Lorsanix.Master.Business.Entities.SettingsManagement.ValueConverters
{
    public class EnumFlagValueConverter : ValueConverter
    {
        public override object ConvertFromStorageType(object value)
        {
            return value;
        }

        public override object ConvertToStorageType(object value)
        {
            long? retVal = null;

            if (value == null)
            {
                return retVal;
            }

            try
            {
                if (value is string)
                {
                    List<long> longValues = new List<long>();
                    List<string> longStringValues = new List<string>();
                    longStringValues.AddRange(value.ToString().Split(new char[] { ',' }));
                    // long.Parse accepts surrounding spaces, so "1, 4" works, but an empty part
                    // such as "1,,4" or an empty input throws; that is logged and gives null.
                    longStringValues.ForEach(x => longValues.Add(long.Parse(x)));

                    if (longValues.Count > 1)
                    {
                        // The parts are ORed together from the first one: "1,4,8" gives 1|4|8 =
                        // 13, and duplicates such as "4,4" still give 4.
                        long enumFlagValue = longValues[0];
                        for (int i = 1; i < longValues.Count; i++)
                        {
                            enumFlagValue = enumFlagValue | longValues[i];
                        }
                        retVal = enumFlagValue;
                    }
                    else
                        retVal = longValues[0];
                }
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
            get { return typeof(long?); }
        }
    }
}
