/*
 * Checks that Awake logs its load message and that every hook sets the recharge stock of both
 * primary variants before handing control to the game's method.
 */
using System;
using System.IO;
using EntityStates.Mage;
using EntityStates.Mage.Weapon;
using RoR2;
using UnityEngine;
using Xunit;

public class ArtificerCooldownsTests
{
    static int[] Stocks()
    {
        var variants = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody").GetComponent<SkillLocator>().primary.skillFamily.variants;
        return new[] { variants[0].skillDef.rechargeStock, variants[1].skillDef.rechargeStock };
    }

    static void Run<T>(On.Hook<T> hook, T self, int stock)
    {
        int[] seen = null;
        // Stocks are read inside orig, so they must be set before the game's method runs; if orig
        // is never called, seen stays null and the check fails.
        hook(state => { Assert.Same(self, state); seen = Stocks(); }, self);
        Assert.Equal(new[] { stock, stock }, seen);
    }

    [Fact]
    public void AwakeLogsAndHooksSetPrimaryRechargeStockBeforeTheGameMethod()
    {
        var log = new StringWriter();
        Console.SetOut(log);
        new ArtificerCooldowns.ArtificerCooldowns().Awake();
        Assert.Contains("Loaded ArtificerCooldowns!", log.ToString());

        // Expects 10 on entry to charge bomb, wall, flamethrower and fly-up, and 1 on fire bolt
        // exit; alternating makes each 10 follow a reset to 1, since the stub starts at 1.
        Run(On.EntityStates.Mage.Weapon.BaseChargeBombState.OnEnter, new BaseChargeBombState(), 10);
        Run(On.EntityStates.Mage.Weapon.FireFireBolt.OnExit, new FireFireBolt(), 1);
        Run(On.EntityStates.Mage.Weapon.PrepWall.OnEnter, new PrepWall(), 10);
        Run(On.EntityStates.Mage.Weapon.FireFireBolt.OnExit, new FireFireBolt(), 1);
        Run(On.EntityStates.Mage.Weapon.Flamethrower.OnEnter, new Flamethrower(), 10);
        Run(On.EntityStates.Mage.Weapon.FireFireBolt.OnExit, new FireFireBolt(), 1);
        Run(On.EntityStates.Mage.FlyUpState.OnEnter, new FlyUpState(), 10);
    }
}
