// Stand-in for the game: the Artificer's skills and states, and the On.* hooks the mod loader generates for them.
using System;
using States = EntityStates.Mage.Weapon;

namespace RoR2
{
    public class SkillLocator { public GenericSkill primary; }
    public class GenericSkill { public SkillFamily skillFamily; }
    public class SkillDef { public int rechargeStock = 1; }

    public class SkillFamily
    {
        public Variant[] variants;

        public struct Variant { public SkillDef skillDef; }
    }
}

namespace RoR2.UI { public class Placeholder { } }

namespace EntityStates.Mage { public class FlyUpState { } }

namespace EntityStates.Mage.Weapon
{
    public class FireFireBolt { }
    public class BaseChargeBombState { }
    public class PrepWall { }
    public class Flamethrower { }
}

namespace On
{
    // orig is the game's own method.
    public delegate void Hook<T>(Action<T> orig, T self);
}

namespace On.EntityStates.Mage { public static class FlyUpState { public static Hook<global::EntityStates.Mage.FlyUpState> OnEnter; } }

namespace On.EntityStates.Mage.Weapon
{
    /// <summary>
    /// A plain field the caller invokes directly; the generated On hooks are events, run whenever
    /// the game calls the method, chaining every subscriber.
    /// </summary>
    public static class FireFireBolt { public static Hook<States.FireFireBolt> OnExit; }
    public static class BaseChargeBombState { public static Hook<States.BaseChargeBombState> OnEnter; }
    public static class PrepWall { public static Hook<States.PrepWall> OnEnter; }
    public static class Flamethrower { public static Hook<States.Flamethrower> OnEnter; }
}
