/*
 * Reads and writes named engine variables as numbers, strings or versions, with one getter and one
 * setter per type.
 */
using System;

namespace Lorsanix.Bootstrapper.Interfaces
{
    public interface IVariableStore
    {

        long GetNumber(string variableName);
        string GetString(string variableName);
        Version GetVersion(string variableName);
        void SetNumber(string variableName, long valueNumber);
        void SetString(string variableName, string valueString);
        void SetVersion(string variableName, Version valueVersion);

    }

}
