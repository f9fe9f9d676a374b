// Plays the game's part: loads the plugin, then runs the hooks of the states named in args.
using System;
using EntityStates.Mage;
using EntityStates.Mage.Weapon;
using RoR2;
using UnityEngine;

// Must come first: Awake is what fills the On.* hook fields that Run invokes below.
new ArtificerCooldowns.ArtificerCooldowns().Awake();

foreach (var state in args)
{
    switch (state)
    {
        case "FireFireBolt": Run(On.EntityStates.Mage.Weapon.FireFireBolt.OnExit, new FireFireBolt()); break;
        case "BaseChargeBombState": Run(On.EntityStates.Mage.Weapon.BaseChargeBombState.OnEnter, new BaseChargeBombState()); break;
        case "PrepWall": Run(On.EntityStates.Mage.Weapon.PrepWall.OnEnter, new PrepWall()); break;
        case "Flamethrower": Run(On.EntityStates.Mage.Weapon.Flamethrower.OnEnter, new Flamethrower()); break;
        case "FlyUpState": Run(On.EntityStates.Mage.FlyUpState.OnEnter, new FlyUpState()); break;
        // Unknown names print nothing.
        default: continue;
    }

    // Read after the hook ran, so it shows the stocks the plugin left; the stub returns one shared
    // body, so they carry into the next name.
    var variants = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody").GetComponent<SkillLocator>().primary.skillFamily.variants;
    Console.WriteLine($"{state}: {variants[0].skillDef.rechargeStock} {variants[1].skillDef.rechargeStock}");
}

// Passes an orig that only prints that the game's method ran; an unassigned hook field is null and
// throws.
static void Run<T>(On.Hook<T> hook, T self) => hook(state => Console.WriteLine($"game's {typeof(T).Name} ran"), self);
