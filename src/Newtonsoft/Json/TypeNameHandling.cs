using System;

namespace Newtonsoft.Json
{
    [Flags]
    public enum TypeNameHandling
    {
        None = 0,
        Objects = 1,
        Arrays = 2,
        //Serialize the type name for polymorphic types when the type is not specified in a property or array.
        Auto = 4,
        /// <summary>
        /// All is Objects | Arrays = 3. It does not include Auto (4).
        /// </summary>
        All = Objects | Arrays
    }
}
