/*
 * Declares the two-argument option callback delegate and the kinds of value an option may take:
 * none, optional or required.
 */
using System.Security.Permissions;

namespace Mono.Options
{
    public delegate void OptionAction<TKey, TValue>(TKey key, TValue value);

    public enum OptionValueType
    {
        None = 0,
        Optional = 1,
        Required = 2,
    }
}
