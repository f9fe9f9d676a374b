// Stand-in for the Unity engine: the game's assets by path, and the components of a GameObject.
using System;
using RoR2;

namespace UnityEngine
{
    public class GameObject
    {
        readonly object[] components;

        public GameObject(params object[] components) { this.components = components; }

        public T GetComponent<T>() => (T)Array.Find(components, component => component is T);
    }

    public static class Resources
    {
        static readonly GameObject mageBody = new GameObject(new SkillLocator { primary = new GenericSkill { skillFamily = new SkillFamily { variants = new[] {
            new SkillFamily.Variant { skillDef = new SkillDef() }, new SkillFamily.Variant { skillDef = new SkillDef() } } } } });

        public static T Load<T>(string path) => path == "Prefabs/CharacterBodies/MageBody" ? (T)(object)mageBody : default(T);
    }
}
