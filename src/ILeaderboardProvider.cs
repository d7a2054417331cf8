/*
 * Names four leaderboards by fixed integer values and declares providers that report a long score
 * to one of them and identify their social network.
 */
using UnityEngine;

public enum LeaderboardType
{
	BestDistanceLeaderboard = 0,
	BestScoreLeaderboard = 1,
	TotalDistanceLeaderboard = 2,
	TotalScoreLeaderboard = 3
}

/// <summary>
/// Public interface for leaderboard providers
/// </summary>
public interface ILeaderboardProvider
{
	void ReportScore(LeaderboardType leaderboardId, long score);
	SocialUserInformation.SocialNetworkIdentifier GetSocialNetworkIdentifier();
}
