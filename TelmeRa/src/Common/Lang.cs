/*
 * Enumerates seven display languages, ordered from Japanese through Italian.
 */
namespace TelmeRa.Common
{
    /// <summary>
    /// 言語定数
    /// </summary>
    public enum Lang
    {
        Japanese,
        English,
        French,
        German,
        Spanish,
        Dutch,
        Italian,
    }
}
