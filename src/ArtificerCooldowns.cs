/*
 * Makes Artificer's primary skill recharge differently depending on which of her other abilities
 * was used last. Awake installs hooks on five of her skill states. Each hook reloads the MageBody
 * prefab and sets `rechargeStock` on the skill definitions of primary variants 0 and 1, then runs
 * the original method. Entering the charge-bomb, wall, flamethrower or fly-up state sets the value
 * to 10. Exiting a fire bolt sets it back to 1. The change is made on the prefab's shared skill
 * definitions, not on the character that triggered the state.
 */
using BepInEx;
using RoR2;
using UnityEngine;
using R2API.Networking.Interfaces;
using System.Runtime.CompilerServices;
using R2API;
using R2API.Utils;
using RoR2.UI;
using R2API.Networking;
using BepInEx.Bootstrap;

namespace ArtificerCooldowns
{
    /// <summary>
    /// Makes BepInEx load R2API before this plugin, and asks R2API for the listed submodules.
    /// </summary>
    [BepInDependency(R2API.R2API.PluginGUID)]
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    
    [R2APISubmoduleDependency(nameof(LoadoutAPI), nameof(SurvivorAPI), nameof(AssetPlus))]

    public class ArtificerCooldowns : BaseUnityPlugin
    {
        public const string PluginGUID = "com.examplemaker.ArtificerCooldowns";
        public const string PluginName = "Artificer Cooldowns";
        public const string PluginVersion = "0.9";

        /// <summary>
        /// Unity calls this once when the plugin component starts, so each hook below is registered
        /// a single time.
        /// </summary>
        public void Awake()
        {
            Logger.LogMessage("Loaded ArtificerCooldowns!");

            // A finished fire bolt restores the normal rate: each recharge of the primary then
            // adds one stock.
            On.EntityStates.Mage.Weapon.FireFireBolt.OnExit += (orig, self) => 
            {
                GameObject artifiicerPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody");

                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[0].skillDef.rechargeStock = 1;
                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[1].skillDef.rechargeStock = 1;

                // The original OnExit runs after the value is changed, so its own behavior is left
                // unchanged.
                orig(self);
            };

            // Example: after charging a bomb, each primary recharge adds 10 stocks instead of 1,
            // until the next fire bolt exits.
            On.EntityStates.Mage.Weapon.BaseChargeBombState.OnEnter += (orig, self) =>
            {
                GameObject artifiicerPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody");

                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[0].skillDef.rechargeStock = 10;
                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[1].skillDef.rechargeStock = 10;

                orig(self);
            };

            // Uses the same pattern as the charge-bomb hook, for entering the wall-placement
            // state.
            On.EntityStates.Mage.Weapon.PrepWall.OnEnter += (orig, self) =>
            {
                GameObject artifiicerPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody");

                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[0].skillDef.rechargeStock = 10;
                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[1].skillDef.rechargeStock = 10;

                orig(self);
            };

            On.EntityStates.Mage.Weapon.Flamethrower.OnEnter += (orig, self) =>
            {
                GameObject artifiicerPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody");

                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[0].skillDef.rechargeStock = 10;
                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[1].skillDef.rechargeStock = 10;

                orig(self);
            };

            // Uses the same pattern for the fly-up state, so that movement ability also raises the
            // primary refill to 10.
            On.EntityStates.Mage.FlyUpState.OnEnter += (orig, self) =>
            {
                GameObject artifiicerPrefab = Resources.Load<GameObject>("Prefabs/CharacterBodies/MageBody");

                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[0].skillDef.rechargeStock = 10;
                artifiicerPrefab.GetComponent<SkillLocator>().primary.skillFamily.variants[1].skillDef.rechargeStock = 10;

                orig(self);
            };
        }

        
    }
}
