-- Config rows served by service/ConfigAsset: { <C# class name> = { row, ... } }, only the columns the C# code reads.
return {
	BasicConfig = {
		{id = "bgMusicVolume", val = "0.4"},
		{id = "dialogBgMusicVolume", val = "0.1"},
		{id = "recordBgMusicVolume", val = "0.1"},
		{id = "skillSoundVolum", val = "0.7"},
		{id = "dialogVolum", val = "1"},
		{id = "selectrange", val = "20"},
		{id = "shandunMinTime", val = "300"},
	},
	QualityLevelConfig = {
		{id = 1, qualityLevel = 0, bloom = 0, shadow = 0, color = 0, showCamEffect = 0, showAttackSelfEffect = 0, maxEffectCount = 10, showSelfNodeEffect = 1, showOtherNodeEffect = 0, screenResolution = 0.7, refreshRate = 30, camDisRate = 1},
		{id = 2, qualityLevel = 1, bloom = 0, shadow = 1, color = 1, showCamEffect = 0, showAttackSelfEffect = 1, maxEffectCount = 20, showSelfNodeEffect = 1, showOtherNodeEffect = 1, screenResolution = 0.85, refreshRate = 30, camDisRate = 1},
		{id = 3, qualityLevel = 2, bloom = 1, shadow = 1, color = 1, showCamEffect = 1, showAttackSelfEffect = 1, maxEffectCount = 30, showSelfNodeEffect = 1, showOtherNodeEffect = 1, screenResolution = 1, refreshRate = 30, camDisRate = 1},
	},
	CareerConfig = {
		{id = 1, modelId = "1001", moveSpeed = 5},
		{id = 2, modelId = "1001", moveSpeed = 5},
		{id = 3, modelId = "1001", moveSpeed = 5},
		{id = 4, modelId = "1001", moveSpeed = 5},
	},
	-- body items: one model per career; weapons: "left,right"
	ItemConfig = {
		{id = 1001, modelId = "1002,1002,1002,1002", cat = 1, kind = 1, cdtype = 0, needlevel = 1, occupy = 0},
		{id = 2001, modelId = "weapon_2001_l,weapon_2001_r", cat = 1, kind = 2, cdtype = 0, needlevel = 1, occupy = 0},
		{id = 3001, modelId = "0", cat = 2, kind = 1, cdtype = 1, needlevel = 1, occupy = 0},
	},
	-- enemyType: flag 1 << rank for each NPC rank the skill may target (SkillConfig.canAttackBoss)
	SkillConfig = {
		{skillid = 101, cat = 1, skillPos = 1, target = 0, enemyType = 15, moveStyle = 0, injuredPrejudge = 0, injuredtype = 0},
		{skillid = 102, cat = 1, skillPos = 2, target = 0, enemyType = 15, moveStyle = 0, injuredPrejudge = 0, injuredtype = 0},
		{skillid = 103, cat = 1, skillPos = 3, target = 0, enemyType = 15, moveStyle = 1, injuredPrejudge = 0, injuredtype = 0},
	},
	SkillShowConfig = {
		{skillid = 101, skillSound = "", selfEffectId = "", skillEffect = "hit", hitEffectId = "", flyId = "", flyEffectSpeed = 0, guaRole = 1, effectTm = 500},
		{skillid = 102, skillSound = "", selfEffectId = "", skillEffect = "hit", hitEffectId = "", flyId = "", flyEffectSpeed = 0, guaRole = 1, effectTm = 500},
		{skillid = 103, skillSound = "", selfEffectId = "", skillEffect = "hit", hitEffectId = "", flyId = "", flyEffectSpeed = 0, guaRole = 1, effectTm = 500},
	},
	RoleEffectConfig = {
		{id = 1, effect = "", guaRole = 0, effectTm = 0},
	},
	HorseConfig = {
		{id = 1, model = "horse_1"},
	},
	HorseRideConfig = {
		{id = 1, weaponType = 0},
		{id = 2, weaponType = 1},
	},
	-- type 1 monster/boss, 2 npc; kind 2 pet
	NpcConfig = {
		{id = 10001, modelId = "2001", type = 1, kind = 0, rank = 0},
		{id = 10002, modelId = "2001", type = 1, kind = 0, rank = 2},
		{id = 20001, modelId = "2001", type = 2, kind = 0, rank = 0},
		{id = 30001, modelId = "2001", type = 1, kind = 2, rank = 0},
	},
	-- placeholder model (path) of a model type while the model's bundle is not local
	DefaultModelConfig = {
		{id = 1, path = "1001", type = 1},
	},
	SkillStateIdConfig = {
		{id = 17, selfEffectId = "state_17"},
		{id = 75, selfEffectId = "state_75"},
	},
	ModelEffectConfig = {
		{id = "wing_1"},
	},
	MapConfig = {
		{mapid = 101, musicurl = "bgm_101"},
	},
	WingBasicConfig = {
		{id = 1, TransformID = 1},
	},
	WingTransformConfig = {
		{id = 1, modelId = "wing_1"},
		{id = 2, modelId = "wing_2"},
	},
	WingHuanhuaConfig = {
		{id = 1, modelId = "wing_h1"},
	},
}
