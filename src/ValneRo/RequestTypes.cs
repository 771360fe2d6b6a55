/*
 * Declares the callback signatures for request events; most take the integer request id, and the
 * reward callback also gets a Reward.
 */
namespace ValneRo {
    // Message handler delegate types.

    public delegate void SuccessHandler (int requestId);
    public delegate void RequestCompletedHandler (int requestId);
    public delegate void RewardTriggerHandler (int requestId, Reward reward);
	public delegate void WillDisplayContentHandler (int requestId);
    public delegate void SimpleDismissHandler ();
}
