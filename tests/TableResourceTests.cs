// Tables and resources (issue 4): the PlanTable rows through ConfigManager and extendOfConfig, and ResourcesLoader's loads
// over the shipped Resources folder. ResourcesLoader caches one load a path (another type loads it again), so these tests
// load only paths the game loads as the same type, or keys nobody else uses (the folder sound_p/skill).
using System;
using System.Collections.Generic;
using System.Linq;
using PlanTable;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Implements IDisposable so that xUnit, which builds a new instance for each test, detaches the
/// log handler after every test.
/// </summary>
public class TableResourceTests : IDisposable
{
    /// <summary>
    /// Holds each Unity log as "Type message", for example "Error ...", which is the form the
    /// Contains assertions match.
    /// </summary>
    private readonly List<string> logs = new List<string>();

    /// <summary>
    /// Subscribes before any load runs, so the warnings and errors raised by missing resources in
    /// this test are captured.
    /// </summary>
    public TableResourceTests()
    {
        Application.logMessageReceived += Logged;
    }

    public void Dispose()
    {
        Application.logMessageReceived -= Logged;
    }

    private void Logged(string condition, string stackTrace, LogType type)
    {
        logs.Add(type + " " + condition);
    }

    [Fact]
    public void ConfigById_FindsTheRowOfEachTable_AMissingIdOrTableGivesNull()
    {
        // GetConfigById is an extension on the int id; the type argument chooses which table to
        // search.
        Assert.Equal("金创药(小)", 31.GetConfigById<Item>().Name);
        Assert.Equal(2, 34.GetConfigById<Item>().Shape);
        Assert.Equal("白野猪", 5.GetConfigById<Monster>().Name);
        Assert.Equal("毒", 1.GetConfigById<Buff>().effectId);
        Assert.Equal("新手村", 1.GetConfigById<Instance>().Name);
        // the level-up chain of 火球术 ends at a row with no next level
        Magic magic = 2.GetConfigById<Magic>();
        Assert.Equal(new[] { "60#2" }, magic.LvItem);
        // The chain is followed through LvMagic: row 2 points to a row whose LvMagic is 4, and row
        // 4 has LvMagic 0.
        Magic next = magic.LvMagic.GetConfigById<Magic>();
        Assert.Equal(4, next.LvMagic);
        Assert.Equal(0, next.LvMagic.GetConfigById<Magic>().LvMagic);
        // Id 0 has no row, so an LvMagic of 0 marks the end of the chain.
        Assert.Null(0.GetConfigById<Magic>());

        Assert.Null(999.GetConfigById<Item>());
        Assert.Null(extendOfConfig.GetConfigById<Monster>(-1));
        // Asking for a type that has no table gives null instead of throwing.
        Assert.Null(1.GetConfigById<ConfigBase>());     // no table of that name
    }

    [Fact]
    public void ConfigList_GlobalData_AndCombine_ThroughConfigManager()
    {
        List<Magic> magics = ConfigManager.GetConfigList<Magic>();
        Assert.Contains(magics, m => m.Id == 1 && m.MagName == "普通攻击");
        // The Magic list has no repeated Id.
        Assert.Equal(magics.Count, magics.Select(m => m.Id).Distinct().Count());
        // The monster levels, once sorted, are exactly 0 to 4, so there are five monsters, each
        // with a different level.
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, ConfigManager.GetConfigList<Monster>().Select(m => m.MonLevel).OrderBy(l => l));
        Assert.Null(ConfigManager.GetConfigList<ConfigBase>());
        // every bestiary tier gives some of each attribute it names
        Assert.DoesNotContain(ConfigManager.GetConfigList<TujianShow>(), t => t.RewardAttribute.Any(a => a.SplitAttribute().Item2 <= 0));

        ConfigManager manager = ConfigManager.GetInstance();
        // GetInstance returns the same manager on each call.
        Assert.Same(manager, ConfigManager.GetInstance());
        Assert.Equal(400, manager.GetGlobalData().MoveSpeed);
        // recipes are found by the item they use up
        Synthesis recipe = manager.GetCombineCnf(185);
        // The recipe found for item 185 produces item 186.
        Assert.Equal(186, recipe.Reward);
        // The lookup is by the item a recipe uses up, so the recipe for 186 reports 186 as its
        // Deduct.
        Assert.Equal(recipe.Reward, manager.GetCombineCnf(recipe.Reward).Deduct);
        // Item 31 is used up by no recipe, so the lookup gives null.
        Assert.Null(manager.GetCombineCnf(31));
    }

    [Fact]
    public void LoadAtlas_OrdersFramesByTheirNumber_AndCachesThem()
    {
        // the atlas lists its frames as 2, 10, 1, 3
        Sprite[] got = null;
        Sprite[] frames = ResourcesLoader.LoadAtlas("skill_p/瞬息移动", list => got = list);
        // Frames are ordered by the number in their names. Plain string order would give 1, 10, 2,
        // 3.
        Assert.Equal(new[] { "1", "2", "3", "10" }, frames.Select(s => s.name));
        // The callback receives the same array that the call returns.
        Assert.Same(frames, got);
        // A second load of the same path returns the cached array.
        Assert.Same(frames, ResourcesLoader.LoadAtlas("skill_p/瞬息移动"));

        bool called = false;
        // A missing atlas returns null and never calls the callback; it logs an Error instead.
        Assert.Null(ResourcesLoader.LoadAtlas("skill_p/无此特效", _ => called = true));
        Assert.False(called);
        Assert.Contains("Error 图集资源不存在skill_p/无此特效", logs);
    }

    [Fact]
    public void LoadAll_SortsByTheNumberInEachName_WhenAsked()
    {
        // the folder holds 12011 and five clips without a number; unsorted, the files come in name order
        AudioClip[] unsorted = ResourcesLoader.LoadAll<AudioClip>("sound_p/skill", false, false);
        // Five clips without a number plus 12011.
        Assert.Equal(6, unsorted.Length);
        Assert.Equal("12011", unsorted[0].name);

        AudioClip[] sorted = ResourcesLoader.LoadAll<AudioClip>("sound_p/skill", true);
        Assert.Equal("12011", sorted.Last().name);
        Assert.Equal(unsorted.Skip(1).Select(c => c.name), sorted.Take(5).Select(c => c.name));
        AudioClip[] cached = null;
        // The callback overload reports success with true and hands over the cached, already
        // sorted array.
        Assert.True(ResourcesLoader.LoadAll<AudioClip>("sound_p/skill", list => cached = list));
        Assert.Same(sorted, cached);

        Assert.Null(ResourcesLoader.LoadAll<Sprite>("skill_p/无此特效"));
        // For a missing path, the callback overload returns false while the plain overload returns
        // null; both log the Warning.
        Assert.False(ResourcesLoader.LoadAll<Sprite>("skill_p/无此特效", _ => { }));
        Assert.Contains("Warning can not find resources ->skill_p/无此特效", logs);
    }

    [Fact]
    public void Loads_OfEachKind_AndTheirWarningsWhenMissing()
    {
        GameObject given = null;
        // The callback receives the GameObject, and the call returns that object's Transform.
        Transform prefab = ResourcesLoader.LoadPrefab("tips/floatMsg", go => given = go);
        Assert.Same(given.transform, prefab);
        Assert.Same(prefab, ResourcesLoader.LoadPrefab("tips/floatMsg"));
        Assert.Equal("itemSlot", ResourcesLoader.getItemSlotPrefab().name);
        Assert.Equal("木剑", ResourcesLoader.LoadAtlasSprite("item_p/item", "木剑").name);
        Assert.Equal("危险玩家", ResourcesLoader.GetRoleFrameImage("危险玩家").name);
        Assert.Equal("太阳水", 34.LoadItemImg().name);
        // Item 999 has no table row, so no image can be loaded.
        Assert.Null(999.LoadItemImg());
        AudioClip played = null;
        Assert.Equal("喝药", ResourcesLoader.GetSound("喝药", clip => played = clip).name);
        Assert.Equal("喝药", played.name);
        TextAsset words = ResourcesLoader.Load<TextAsset>("setting_p/maskWords");
        Assert.Same(words, ResourcesLoader.Load<TextAsset>("setting_p/maskWords"));

        given = prefab.gameObject;
        Assert.Null(ResourcesLoader.LoadPrefab("tips/无此页", go => given = go));
        Assert.Null(given);
        Assert.Null(ResourcesLoader.LoadPrefab("tips/无此窗"));
        Assert.Null(ResourcesLoader.LoadAtlasSprite("item_p/无此图集", "木剑"));
        bool called = false;
        Assert.Null(ResourcesLoader.GetSound("无此声音", _ => called = true));
        Assert.False(called);
        Assert.Contains("Warning Not Found Prefab tips/无此页", logs);
        Assert.Contains("Error prefab not found in ：tips/无此窗", logs);
        Assert.Contains("Warning item_p/无此图集 not found in resource", logs);
        Assert.Contains("Warning can not find resources ->sound_p/无此声音", logs);
    }

    [Fact]
    public void ItemSlotView_Instantiated_ShowsTheItemImageAndCount()
    {
        // Shows the slot on a copy, so the cached prefab is left untouched; the finally block
        // destroys the copy even when an assertion fails.
        GameObject slot = Object.Instantiate(ResourcesLoader.getItemSlotPrefab().gameObject);
        try
        {
            var view = slot.GetComponent<ItemSlot>();
            view.Show(34, 3);
            Assert.Equal("太阳水", slot.transform.Find("icon").GetComponent<Image>().sprite.name);
            Assert.Equal("3", slot.transform.Find("count").GetComponent<Text>().text);
            // Showing an item with no image clears the icon sprite left from the item shown
            // before.
            view.Show(999, 1);
            Assert.Null(slot.transform.Find("icon").GetComponent<Image>().sprite);
        }
        finally
        {
            Object.Destroy(slot);
        }
    }
}
