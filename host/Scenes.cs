// The host's scenes: what Unity would load from the game's two scene files, built in code. Each script gets
// an object; its inspector fields are filled from their types (a blank UI object named after the field, a
// blank asset, the scene's object of another script, a prefab from SceneTable), with SceneTable's sizes and
// values where a field needs more than that.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Register gives EngineLoop one factory per build index. Each factory runs Build, which replaces
/// the singletons map, so Lookup and Make only ever see the scripts of the scene being built.
/// </summary>
public static class Scenes
{
    /// <summary>
    /// Fill climbs base types only while they belong to this assembly, and Make and Prefab fill
    /// only components of its types, so fields declared by engine classes are left alone.
    /// </summary>
    static readonly Assembly game = typeof(JieMian).Assembly;
    static Dictionary<Type, MonoBehaviour> singletons;

    public static void Register()
    {
        // Scene 0 takes every concrete MonoBehaviour of the game except the prefab-only scripts
        // and JieMianJueSe and Tishi, which only scene 1 builds.
        EngineLoop.RegisterScene(0, () => Build(game.GetTypes().Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract
            && !SceneTable.PrefabOnly.Contains(t) && t != typeof(JieMianJueSe) && t != typeof(Tishi))));
        EngineLoop.RegisterScene(1, () => Build(SceneTable.RosterScene));
        // WakeFirst types get their position minus the list length and every other script gets 0.
        // With four entries, AllImageSpret gets -4, TaWei -3 and HuoDong -1.
        EngineLoop.WakeOrder = c => Array.IndexOf(SceneTable.WakeFirst, c.GetType()) is int i && i >= 0 ? i - SceneTable.WakeFirst.Length : 0;
    }

    static void Build(IEnumerable<Type> scripts)
    {
        singletons = new Dictionary<Type, MonoBehaviour>();
        // Sorting by name fixes the creation order whatever order GetTypes returns.
        foreach (var t in scripts.OrderBy(t => t.Name))
        {
            var go = UiObject(t.Name, null);
            // Every script is registered before any Fill runs, so a field typed as another script
            // resolves to that script's scene object (Make checks singletons first).
            singletons[t] = (MonoBehaviour)go.AddComponent(t);
            foreach (var with in SceneTable.With.TryGetValue(t.Name, out var comps) ? comps : new Type[0]) go.AddComponent(with);
        }
        foreach (var mb in singletons.Values.ToList()) Fill(mb);
        // This runs after Fill so the target, e.g. jiemianZong[3], already exists. The
        // worldPositionStays argument is false.
        foreach (var (script, key) in SceneTable.LivesOn)
            if (singletons.TryGetValue(script, out var mb)) mb.transform.SetParent(((GameObject)Lookup(key)).transform, false);
        // Keys whose owner script is not in this scene are skipped; JieMianJueSe keys do nothing
        // in scene 0. Lookup may return a GameObject or a component, hence the fallback to its
        // gameObject.
        foreach (var (key, active) in SceneTable.StartActive)
            if (singletons.Keys.Any(t => key.StartsWith(t.Name + ".")))
                (Lookup(key) as GameObject ?? ((Component)Lookup(key)).gameObject).SetActive(active);
    }

    // The object that a field such as "JieMian.jiemianZong[3]" holds once the scene is built.
    static object Lookup(string key)
    {
        var m = System.Text.RegularExpressions.Regex.Match(key, @"^(\w+)\.(\w+)(?:\[(\d+)\])?$");
        var owner = singletons.FirstOrDefault(s => s.Key.Name == m.Groups[1].Value).Value;
        var v = owner?.GetType().GetField(m.Groups[2].Value)?.GetValue(owner);
        // The index applies only to list values, so "JieMian.jiemianZong[3]" gives the fourth
        // element. Without an index, the field's whole value is returned.
        return m.Groups[3].Success && v is IList list ? list[int.Parse(m.Groups[3].Value)] : v;
    }

    static GameObject UiObject(string name, GameObject parent)
    {
        var go = new GameObject(name, typeof(RectTransform));
        if (parent != null) go.transform.SetParent(parent.transform, false);
        return go;
    }

    static void Fill(Component c)
    {
        for (var t = c.GetType(); t.Assembly == game; t = t.BaseType)
            foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                // Keeps the serialization rule: instance fields that are public or marked
                // [SerializeField], minus any marked [NonSerialized].
                if (f.IsStatic || f.IsNotSerialized || !(f.IsPublic || f.IsDefined(typeof(SerializeField)))) continue;
                string key = t.Name + "." + f.Name;
                // Arrays are cloned so each component owns its copy; two BUFF prefabs do not share
                // one buffID list.
                if (SceneTable.Values.TryGetValue(key, out var value)) { f.SetValue(c, value is Array a ? a.Clone() : value); continue; }
                if (f.FieldType.IsArray)
                {
                    var elem = f.FieldType.GetElementType();
                    var old = (Array)f.GetValue(c);
                    if (!typeof(UnityEngine.Object).IsAssignableFrom(elem) && old.Length > 0) continue; // set by the script itself
                    // The size comes from Sizes, else the array's own length, else 40 for asset
                    // arrays and 10 for the rest. ZhuangBei.zbWeiZhiSprite gets 6; an unlisted
                    // Sprite array gets 40.
                    int n = SceneTable.Sizes.TryGetValue(key, out var size) ? size : old.Length > 0 ? old.Length
                        : elem == typeof(Sprite) || elem == typeof(Material) || elem == typeof(AudioClip) ? SceneTable.DefaultAssetSize : SceneTable.DefaultSize;
                    var arr = Array.CreateInstance(elem, n);
                    // Elements are named like "taweiImages[2]" and hang under the script's object.
                    for (int i = 0; i < n; i++) arr.SetValue(Make(elem, $"{f.Name}[{i}]", c.gameObject, key), i);
                    f.SetValue(c, arr);
                }
                else if (typeof(UnityEngine.Object).IsAssignableFrom(f.FieldType) && f.GetValue(c) == null)
                    f.SetValue(c, Make(f.FieldType, f.Name, c.gameObject, key));
            }
    }

    static object Make(Type type, string name, GameObject owner, string key)
    {
        if (!typeof(UnityEngine.Object).IsAssignableFrom(type)) return null;
        if (singletons.TryGetValue(type, out var single)) return single;
        // "heroPrefabs[5]" split on the brackets yields "5", the index into SceneTable.HeroIds.
        if (key == "AllImageSpret.heroPrefabs") return HeroPrefab(int.Parse(name.Split('[', ']')[1]));
        if (SceneTable.Prefabs.TryGetValue(key, out var comps)) return Prefab(name, comps);
        if (type == typeof(Sprite) || type == typeof(Material) || type == typeof(AudioClip))
        {
            var asset = (UnityEngine.Object)Activator.CreateInstance(type);
            asset.name = name;
            return asset;
        }
        // Any extra With component that is a script is filled, and it is filled before the
        // requested component is added.
        var go = UiObject(name, owner);
        foreach (var t in SceneTable.With.TryGetValue(key, out var with) ? with : new Type[0])
            if (go.AddComponent(t) is MonoBehaviour extra) Fill(extra);
        if (type == typeof(GameObject)) return go;
        if (type == typeof(Transform) || type == typeof(RectTransform)) return go.transform;
        var comp = go.AddComponent(type);
        if (type.Assembly == game) Fill(comp);
        return comp;
    }

    static GameObject Prefab(string name, Type[] components)
    {
        var go = EngineLoop.KeepAsPrefab(UiObject(name, null));
        foreach (var t in components)
        {
            var c = go.AddComponent(t);
            if (t.Assembly == game) Fill(c);
        }
        return go;
    }

    // One hero prefab per hero id of HeroShuXingChuShi.ChushiHua: 301xxxx is quality 1 ... 304xxxx quality 4.
    static GameObject HeroPrefab(int i)
    {
        // 3020005 / 10000 = 302 and 302 % 10 = 2, so that hero has quality 2. zhiye cycles 0-3 by
        // list position.
        int id = SceneTable.HeroIds[i];
        var go = Prefab("hero" + id, new[] { typeof(HeroShuXing), typeof(BUFF), typeof(ZiDan) });
        var hero = go.GetComponent<HeroShuXing>();
        hero.heroid = id;
        hero.pinzhi = id / 10000 % 10;
        hero.zhiye = i % 4;
        return go;
    }
}
