/*
 * Numbers the tunable game settings with explicit integer codes from 1 to 69 and gives each code a
 * readable label through EnumDescription. The blank lines group related settings, such as map and
 * food, firing, black hole, rewards, abilities and experience, but the grouping has no effect on
 * the values. No member has the value 0, so default(GlobalConstantType) is an unnamed value. The
 * label and the member name can differ, and the label is the wording a reader of the data sees.
 */
namespace DataBaseLib
{
	/// <summary>
	/// Each member's value is written out explicitly, so it does not depend on its position in the
	/// list. Changing a value changes which setting that number refers to.
	/// </summary>
	public enum GlobalConstantType
	{
		/// <summary>
		/// The list starts at 1 rather than 0, so a zero or unset code matches no member.
		/// </summary>
		[EnumDescription("Start HP")]											StartHp = 1,

		[EnumDescription("Map radius")]											MapRadius = 2,
		[EnumDescription("Food mass per player")]								FoodMassPerPlayer = 3,
		[EnumDescription("Food spawn acceleration")]							FoodSpawnAcceleration = 4,

		[EnumDescription("Fire cooldown")]										FireCooldown = 5,
		[EnumDescription("Bullet speed")]										BulletSpeed = 6,
		/// <summary>
		/// The label "Ship size" belongs to the member named ShipColideSize; a lookup by label and
		/// a lookup by name use different strings.
		/// </summary>
		[EnumDescription("Ship size")]											ShipColideSize = 7,
		[EnumDescription("Fire range")]											FireRange = 8,
		[EnumDescription("Fire Fov")]											FireFov = 9,
		[EnumDescription("Food drop radius")]									FoodDropRadius = 10,

		[EnumDescription("Base speed")]											BaseSpeed = 11,
		[EnumDescription("Base distance")]										BaseDistance = 12,
		[EnumDescription("Split cooldown")]										SplitColldown = 13,

		[EnumDescription("Food spawn period")]									FoodSpawnPeriod = 14,
		/// <summary>
		/// The label "Food mass to spawn" belongs to the member named FoodMassSpawnPerPlayer.
		/// </summary>
		[EnumDescription("Food mass to spawn")]									FoodMassSpawnPerPlayer = 15,
		[EnumDescription("Figure spawn period")]								FigureSpawnPeriod = 16,
		[EnumDescription("Figure scale")]										FigureScale = 17,
		[EnumDescription("Ricochet size")]										ShipRicochetSize = 18,
		[EnumDescription("Enlarged bonus minimal ship mass")]					EnlargedBonusMinimalShipMass = 19,

		[EnumDescription("Container mission cooldown")]							ContainerMissionCooldown = 20,
		[EnumDescription("Container mission container count")]					ContainerMissionCount = 21,
		[EnumDescription("Container mission reward mass")]						ContainerMissionRewardMass = 22,
		[EnumDescription("Container spawn period")]								ContainerSpawnPeriod = 23,

		[EnumDescription("Bonus spawn period")]									BonusSpawnPeriod = 24,

		[EnumDescription("Gate burn food distance")]							GateBurnFoodDistance = 25,
		[EnumDescription("Bonus per player")]									BonusPerPlayer = 26,
		/// <summary>
		/// The label, not the member name, states that this duration is measured in minutes.
		/// </summary>
		[EnumDescription("Session duration minutes")]							SessionDuration = 27,

		[EnumDescription("Splitted ship speed")]								SplittedShipSpeed = 28,

		[EnumDescription("Blackhole start radius")]								BlackholeStartRadius = 29,
		[EnumDescription("Blackhole attraction radius factor")]					BlackholeAttractionRadiusFactor = 30,
		[EnumDescription("Blackhole attraction fov")]							BlackholeAttractionFov = 31,
		[EnumDescription("Blackhole attraction speed")]							BlackholeAttractionSpeed = 32,
		[EnumDescription("Blackhole mass")]										BlackholeMass = 33,
		[EnumDescription("Gate escape distance")]								GateEscapeDistance = 34,
		[EnumDescription("Blackhole phase duration")]							BlackholePhaseDuration = 35,

		[EnumDescription("Reward for escape")]									RewardEscape = 36,
		[EnumDescription("Reward for kill")]									RewardKill = 37,
		[EnumDescription("Reward for begin mission")]							RewardBeacomMission = 38,
		[EnumDescription("Reward for container in mission")]					RewardContainerMission = 39,

		[EnumDescription("Food count max")]										FoodCountMax = 40,

		[EnumDescription("Collide damage factor")]								CollideDamageFactor = 41,
		[EnumDescription("Collide cooldown")]									CollideCooldown = 42,

		[EnumDescription("Start energy")]										StartEnergy = 43,
		[EnumDescription("Barrel duration")]									BarrelDuration = 44,
		[EnumDescription("Barrel speed factor")]								BarrelSpeedFactor = 45,
		[EnumDescription("Barrel cooldown")]									BarrelCooldown = 46,
		[EnumDescription("Strafe speed factor")]								StrafeSpeedFactor = 47,
		[EnumDescription("Boost fuel inscrease")]								BoostFuelIncrease = 48,
		[EnumDescription("Boost fuel decrease")]								BoostFuelDecrease = 49,
		[EnumDescription("Boost factor")]										BoostFactor = 50,

		[EnumDescription("Homing missile bullet speed")]						HomingMissleBulletSpeed = 51,
		[EnumDescription("Homing missile lifetime")]							HomingMissleLifeTime = 52,
		[EnumDescription("Homing missle fov")]									HomingMissleFov = 53,
		[EnumDescription("Homing missle rotation")]								HomingMissleRotation = 54,
		[EnumDescription("Focus time")]											FocusTime = 55,

		[EnumDescription("Firecolide beam")]									FireColiderBeam = 56,

		[EnumDescription("Default food respawn time")]							FoodDefaultRespawnTime = 57,
		[EnumDescription("Food burn lifetime")]									FoodBurnLifeTime = 58,

		/// <summary>
		/// The leading "-" or "+" in these experience labels is literal text inside the label
		/// string and is kept exactly as written.
		/// </summary>
		[EnumDescription("-Expirience for kill")]								ExpirienceKill = 59,
		[EnumDescription("-Expirience for pick energy")]						ExpiriencePickEnergy = 60,
		[EnumDescription("-Expirience for pick hp")]							ExpiriencePickHp = 61,
		[EnumDescription("-Expirience for use ability")]						ExpirienceUseAbility = 62,
		[EnumDescription("-Expirience for kill by ability")]					ExpirienceKillByAbility = 63,
		[EnumDescription("-Expirience for pick bonus")]							ExpiriencePickBonus = 64,
		[EnumDescription("-Expirience for not die at match")]					ExpirienceNoOneDeathAtMatch = 65,
		[EnumDescription("-Expirience for first at match")]						ExpirienceFirstPlaceAtMatch = 66,
		/// <summary>
		/// The number 100 in this label is part of the text and has nothing to do with the member
		/// value 67.
		/// </summary>
		[EnumDescription("+Expirience for 100 damage")]							Expirience100Damage = 67,
		[EnumDescription("+Expirience for 1 mihute in match")]					ExpirienceMinuteInMatch = 68,
		[EnumDescription("+Expirience for death")]								ExpirienceDeath = 69,
	}
}
