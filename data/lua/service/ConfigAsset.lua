-- Config service bound by ConfigAsset2: rows of config/ConfigData by C# class name.
ConfigAsset = ConfigAsset or {}

local DATA = require("config/ConfigData")

-- main key fields, as AllCfgs.idMaps; other classes use "id"
local KEYS = {
	MapConfig = {"mapid"}, MapColorData = {"id", "type", "idx"}, GuajiSetting = {"id", "skillId"},
	SkillLevelConfig = {"skillid", "level"}, SkillConfig = {"skillid"}, SkillLearnConfig = {"skillid", "level"},
	SkillShowConfig = {"skillid"}, SkillStateEffectConfig = {"id", "stateLevel"}, TaskHusongConfig = {"vehicleQuality"},
	HorseTransformConfig = {"group_id", "level"}, MapZoneConfig = {"id", "zoneid"},
	MapBarrierGateConfig = {"id", "zoneid"}, MapBarrierGateColumnConfig = {"id", "zoneid"},
}

-- a number cell matches the number a value reads as; any other cell matches its text
local function eq(cell, v)
	if type(cell) == "number" then return cell == tonumber(v) end
	return cell ~= nil and cell == tostring(v)
end

local function rows(cls)
	return DATA[cls] or {}
end

function ConfigAsset.GetAll(cls)
	return rows(cls)
end

function ConfigAsset.TryGetById(cls, id)
	local k = (KEYS[cls] or {"id"})[1]
	for _, r in ipairs(rows(cls)) do
		if eq(r[k], id) then return r end
	end
	return nil
end

-- (cls, f1, v1, f2, v2) -> the first row matching both fields;
-- (false, cls, field, value) -> every row matching the field
function ConfigAsset.TryGetByFields(a, ...)
	if type(a) == "boolean" then
		local cls, f, v = ...
		local out = {}
		for _, r in ipairs(rows(cls)) do
			if eq(r[f], v) then out[#out + 1] = r end
		end
		return out
	end
	local cls, f1, v1, f2, v2 = a, ...
	for _, r in ipairs(rows(cls)) do
		if eq(r[f1], v1) and eq(r[f2], v2) then return r end
	end
	return nil
end

return ConfigAsset
