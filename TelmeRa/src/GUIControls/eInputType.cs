/*
 * Enumerates ten input categories; the editing control passes its column's value to the character
 * and paste checks.
 */
namespace TelmeRa.GUIControls
{
    /// <summary>
    /// 入力タイプ
    /// </summary>
    public enum eInputType
    {
        Ascii,
        RestrictedAscii,
        Numeric,
        IDCode,
        AccessCode,
        RoomNo,
        RoomName,
        Link,
        LinkDisp,
        GreetingMessage,
    }
}
