using System;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// Specifies the types of JSON schema property.
    /// </summary>
    [Flags]
    public enum JsonSchemaType
    {
        /// <summary>
        /// No type.
        /// </summary>
        None = 0,
        /// <summary>
        /// String property.
        /// </summary>
        String = 1,
        /// <summary>
        /// Float property.
        /// </summary>
        Float = 2,
        /// <summary>
        /// Integer property.
        /// </summary>
        Integer = 4,
        /// <summary>
        /// Boolean property.
        /// </summary>
        Boolean = 8,
        /// <summary>
        /// Object property.
        /// </summary>
        Object = 16,
        /// <summary>
        /// Array property.
        /// </summary>
        Array = 32,
        /// <summary>
        /// Null property.
        /// </summary>
        Null = 64,
        /// <summary>
        /// Any property.
        /// </summary>
        Any = Null | Boolean | Array | Object | Integer | Float | String,
    }
}
