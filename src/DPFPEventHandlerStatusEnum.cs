/*
 * Two-member status; by default numbering Success is 0 and Failure is 1.
 */
namespace GalsaRel
{
    public enum DPFPEventHandlerStatusEnum
    {
        EventHandlerStatusSuccess,
        EventHandlerStatusFailure
    }
}
