/*
 * Client-side enums the screens share: the kind of activity list shown, the pick status a list
 * refuses to open, and the kind of event the history list records (HistoryLine shows the icon row
 * of its value).
 */
namespace Gunslinger
{
    public enum ActivityType
    {
        Pick,
        Collect,
        Booking,
        Return,
        ReturnCount
    }

    public enum ActivityStatus
    {
        OnHold = 5
    }

    public enum HistoryType
    {
        StockMovement,
        StockCheck,
        PickStart,
        PutAwayStart,
        PutAwayMovement,
        PutAwayPause,
        PutAwayComplete,
        ReturnStart,
        ReturnMovement,
        ReturnPause,
        ReturnComplete
    }
}

namespace Gunslinger.Compatibility
{
}
