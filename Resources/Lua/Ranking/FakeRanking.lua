-- The ranking and friend boards kept on the device: made-up players whose scores move at random.

local RANK_COUNT = 50
local MIN_SCORE = 1000
local MAX_SCORE = 100000
-- How far one change moves a score down or up.
local SCORE_DROP = 500
local SCORE_RISE = 2000

local function ChangeScore(rank)
	rank.Score = math.max(rank.Score + math.random(-SCORE_DROP, SCORE_RISE), 0)
end

function GetInitialRanking()
	local rankList = ARunGame.RankList()
	for i = 1, RANK_COUNT do
		local rank = ARunGame.SingleRank()
		rank.Name = "Runner" .. i
		rank.Score = math.random(MIN_SCORE, MAX_SCORE)
		rankList:AddRanking(rank)
	end
	rankList:Sort()
	return rankList
end

function RandomScoreChange(rankList)
	for i = 0, rankList:GetCount() - 1 do
		ChangeScore(rankList:GetRanking(i))
	end
	rankList:Sort()
end

function RandomFriendScoreChange(friendList)
	for i = 0, friendList:GetCount() - 1 do
		ChangeScore(friendList:GetFriend(i))
	end
	friendList:Sort()
end
