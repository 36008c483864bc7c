/*
 * Defines the shape of application notifications: a NotifyEvents kind (connect, send, receive,
 * disconnect, or an error), a message and untyped data.
 */
namespace lanvevio.Core
{
    public delegate void NotifyEventHandler(NotifyEvents notifyEvent, string eventMessage, object data);

    /// <summary>
    /// 应用通知事件类型枚举
    /// </summary>
    public enum NotifyEvents
    {
        Connected,
        DataSent,
        DataReceived,
        Disconnected,
        ConnectError,
        SendError,
        ReceiveError,
        DisconnectError,
        OtherError
    }



}
