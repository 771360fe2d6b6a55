// Stand-in for the ValneRo plugin's Reward type, named by the RewardTriggerHandler delegate in
// src/ValneRo/RequestTypes.cs. The rest of the plugin is absent and nothing reads a reward's
// members, so it has none.
namespace ValneRo
{
	public class Reward
	{
	}
}
