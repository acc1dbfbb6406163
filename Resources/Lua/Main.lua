-- The game's Lua side: the functions the C# code calls by name.

-- Ids the C# code asks for by name: UI events it raises and UI cache slots it fills.
local EVENT_IDS =
{
	OnMainSceneMoveStart = 1,
	OnMainSceneMoveOver = 2,
	OnStarProgressChange = 3,
	OnBossHpChange = 4,
	OnBossHpBarShow = 5,
}

local CACHE_IDS =
{
	SceneStarCount = 1,
	GameDrop = 2,
	IsBestScore = 3,
	BaseScore = 4,
	GainedGold = 5,
	RunDistance = 6,
	BossHPAmount = 7,
	BossHPBarShow = 8,
}

-- Score needed for one gold piece.
local NORMAL_SCORE_PER_GOLD = 10
local INFINITY_SCORE_PER_GOLD = 20

-- The gold item of the items table, shown for gold drops.
local GOLD_ITEM_ID = 1
local STAR_GOLD = 10
local FIRST_THREE_STARS_GOLD = 100

-- Guides met during a run: scene id -> { guide id, run distance } pairs.
local SCENE_GUIDES =
{
	[1] = { { 2, 30 } },
}

-- The dialog each guide shows; guide 1 is the first entry into the game.
local FIRST_ENTER_GUIDE = 1
local GUIDE_DIALOGS =
{
	[1] = 7,
	[2] = 8,
}

-- The boss's AI parameter (grid object 401): a curve attack with its warning, bullet and
-- explosion models, half the boss's attack, after 500 ms, lasting 5000 ms.
local BOSS_AI = 1
local CURVE_WARNING_MODEL = 80802
local CURVE_ATTACK_MODEL = 80801
local CURVE_EXPLODE_MODEL = 80803
local CURVE_ATT_COEFFICIENT = 5000
local CURVE_DELAY = 500
local CURVE_DURATION = 5000

function main()
	InitScene()
end

-- Builds the main scene with every character of the data.
function InitScene()
	local mainScene = ARunGame.MainScene.instance
	local ids = ARunGame.StaticDataManager.instance.charactersData:GetIDs()
	for _, id in ipairs(ids) do
		mainScene:AddCharacter(id)
	end
	mainScene:Init()
end

-- The combo display belongs to the UI scripts, which this build does not ship.
function FindComboObject()
end

function GetEventHandleID(name)
	return EVENT_IDS[name]
end

function GetCacheDataID(name)
	return CACHE_IDS[name]
end

function NormalSceneCaculateGold(score)
	return score // NORMAL_SCORE_PER_GOLD
end

function InfinityRunCaculateGold(score)
	return score // INFINITY_SCORE_PER_GOLD
end

local function GoldElement(count)
	local item = ARunGame.StaticDataManager.instance.itemsData:GetValue(GOLD_ITEM_ID)
	return ARunGame.ShowAbleElement(item:GetName(), item:GetIcon(), 0, item:GetDescription(),
		ARunGame.eShopElementType.eShopElementType_Gold, GOLD_ITEM_ID, count)
end

-- What a cleared scene gives: its gold plus a share for each star, and a bonus the first time
-- it is cleared with three stars.
function SceneDrop(sceneID, stars, firstThreeStars, gold)
	local drop = ARunGame.GameDrop()
	drop:SetDrop(GoldElement(gold + stars * STAR_GOLD))
	if firstThreeStars then
		drop:SetDrop(GoldElement(FIRST_THREE_STARS_GOLD))
	end
	return drop
end

function CheckSceneHasGuide(sceneID)
	local guides = SCENE_GUIDES[sceneID]
	if guides == nil then
		return nil
	end
	local sceneGuides = {}
	for i, guide in ipairs(guides) do
		sceneGuides[i] = ARunGame.SceneGuide(guide[1], guide[2])
	end
	return sceneGuides
end

function GuideEnter(id)
	U3DTools.UISystem.UIManager.instance:ShowDialog(GUIDE_DIALOGS[id])
	if id == FIRST_ENTER_GUIDE then
		ARunGame.MainScene.instance:EnableTouch()
	end
end

function ShowBossHpBar(show)
	U3DTools.UISystem.UICachedData.instance:SetValue(CACHE_IDS.BossHPBarShow, show)
	U3DTools.UISystem.UIEventHandle.instance:CallEvent(EVENT_IDS.OnBossHpBarShow)
end

-- An idle monster with an AI parameter asks for its next action; unknown parameters do nothing.
function OnMonsterIdle(monster, aiParam)
	if aiParam ~= BOSS_AI then
		return
	end
	local attack = ARunGame.MonsterAttack_Curve()
	attack:SetWarningModel(CURVE_WARNING_MODEL)
	attack:SetAttackModel(CURVE_ATTACK_MODEL)
	attack:SetExplodeModel(CURVE_EXPLODE_MODEL)
	local action = ARunGame.MonsterAction_Attack()
	action:SetMonsterAttack(attack)
	action:SetAttCoefficient(CURVE_ATT_COEFFICIENT)
	action:SetDelay(CURVE_DELAY)
	action:SetDuration(CURVE_DURATION)
	monster:SetAction(action)
end
