/*
 * Drives the game scripts through the stub engine with xUnit: each test builds GameObjects, sends
 * Start, then advances time with Frame, which sets Time.unscaledDeltaTime and sends Update. The
 * assertions pin down the battle timer's label and duration, the shared UI pulse, the player
 * model's placement, turning and relayering, the follow camera, the localized getters and the
 * ToString text of rows and packets. Adding ProgressGlobalData or ProgressManager replaces its
 * static instance through Awake.
 */
using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scripts share statics (the singletons, Time), so every test stays in this one class.
public class ScriptTests
{
    /// <summary>
    /// Objects update in argument order, which matters when one reads what another wrote in the
    /// same frame.
    /// </summary>
    static void Frame(float deltaTime, params GameObject[] objects)
    {
        Time.unscaledDeltaTime = deltaTime;
        foreach (GameObject go in objects)
            go.SendMessage("Update");
    }

    [Fact]
    public void BattleTimerCountsOnlyWhileResumed()
    {
        GameObject go = new GameObject();
        BattleTimerController timer = go.AddComponent<BattleTimerController>();
        timer.labelTimer = go.AddComponent<UILabel>();
        go.SendMessage("Start");
        Assert.Equal("00:00", timer.labelTimer.text);

        // Before any SetResume, frames add nothing: 3 s pass and the duration stays 0.
        Frame(3.0f, go);
        Assert.Equal(0.0f, timer.GetDurationTime());

        timer.SetResume(true);
        Frame(100.0f, go);
        Frame(25.7f, go);
        // 100 s plus 25.7 s is 125.7 s, shown as 2 minutes and 5 whole seconds; the 0.7 is
        // dropped, not rounded up to 02:06.
        Assert.Equal("02:05", timer.labelTimer.text);

        timer.SetPause();
        Frame(10.0f, go);
        Assert.Equal("02:05", timer.labelTimer.text);
        // Checked to three decimals because the float sum need not be exact; the paused 10 s are
        // not counted.
        Assert.Equal(125.7f, timer.GetDurationTime(), 3);

        timer.SetResume(false);
        Frame(5.0f, go);
        // SetResume(false) goes on from 125.7 s: plus 5 gives 130.7, shown as 02:10.
        Assert.Equal("02:10", timer.labelTimer.text);

        timer.SetResume(true);
        Frame(1.5f, go);
        // SetResume(true) starts again from zero: 1.5 s shows as 00:01.
        Assert.Equal("00:01", timer.labelTimer.text);
    }

    [Fact]
    public void CommonScaleFollowsThePulse()
    {
        GameObject manager = new GameObject();
        manager.AddComponent<ProgressManager>();
        GameObject element = new GameObject();
        element.AddComponent<ProgressUICommonScale>();
        element.SendMessage("Start");

        // No Update has run yet, so this is the field's starting value 1.0.
        float previous = ProgressManager.instance.CommonTween_CurrentScale;
        bool rose = false, fell = false;
        // 40 frames of 0.1 s make 4 s, two full swings, so both a rise and a fall must show; the
        // manager updates first so the element copies this frame's value.
        for (int i = 0; i < 40; i++)
        {
            Frame(0.1f, manager, element);
            float scale = ProgressManager.instance.CommonTween_CurrentScale;
            Assert.Equal(new Vector3(scale, scale, scale), element.transform.localScale);
            Assert.InRange(scale, 1.0f, 1.1f);
            rose |= scale > previous;
            fell |= scale < previous;
            previous = scale;
        }
        Assert.True(rose && fell);
    }

    [Fact]
    public void PlayerModelIsPlacedTurnedAndRelayered()
    {
        GameObject model = new GameObject();
        ProgressUIModelController_Player player = model.AddComponent<ProgressUIModelController_Player>();
        model.SendMessage("Start");

        player.InitCharacter(1);
        Assert.Equal("(0.0, 0.4, 16.0)", model.transform.position.ToString());

        player.SetRotation(15.0f);
        player.SetRotation(15.0f);
        // Two turns of 15 sum to 30, so SetRotation adds to the current yaw rather than setting
        // it.
        Assert.Equal(30.0f, model.transform.eulerAngles.y, 3);

        GameObject child = new GameObject();
        child.transform.parent = model.transform;
        GameObject grandchild = new GameObject();
        grandchild.transform.parent = child.transform;
        ProgressUIModelController_Player.ChangeLayers(model, 5);
        // The grandchild is two levels down, so layer 5 reaching it shows ChangeLayers walks the
        // whole Transform tree, not just direct children.
        Assert.Equal(5, grandchild.layer);
    }

    [Fact]
    public void CameraKeepsItsDistanceAndFacesTheTarget()
    {
        GameObject target = new GameObject();
        GameObject cameraObject = new GameObject();
        cameraTest follow = cameraObject.AddComponent<cameraTest>();
        follow.targetPosition = target;
        follow.distPosition = new Vector3(-10.0f, 10.0f, 0.0f);
        cameraObject.SendMessage("Start");

        target.transform.position = new Vector3(1.0f, 0.0f, 2.0f);
        Frame(0.1f, cameraObject);
        // The camera sits at target plus offset: (1, 0, 2) + (-10, 10, 0) = (-9, 10, 2).
        Assert.Equal("(-9.0, 10.0, 2.0)", cameraObject.transform.position.ToString());

        target.transform.position = new Vector3(5.0f, 0.0f, -3.0f);
        Frame(0.1f, cameraObject);
        Assert.Equal("(-5.0, 10.0, -3.0)", cameraObject.transform.position.ToString());
        // The target lies 10 along x, 10 down and 0 along z, so LookAt gives pitch -atan2(-10, 10)
        // = 45 and yaw atan2(10, 0) = 90.
        Assert.Equal("(45.0, 90.0, 0.0)", cameraObject.transform.eulerAngles.ToString());
    }

    [Fact]
    public void LocalizedGettersFollowTheLanguage()
    {
        // Awake makes this component ProgressGlobalData.instance, so the getters below read its
        // lang.
        ProgressGlobalData data = new GameObject().AddComponent<ProgressGlobalData>();
        // Each text equals its field's name, so the expected value is the getter's field name plus
        // the language suffix.
        xmlProgressEquipItems equip = new xmlProgressEquipItems { name_kr = "name_kr", name_jp = "name_jp" };
        xmlProgressGlobalSkills global = new xmlProgressGlobalSkills
            { title_kr = "title_kr", title_jp = "title_jp", desc_kr = "desc_kr", desc_jp = "desc_jp" };
        xmlProgressHeroData hero = new xmlProgressHeroData
            { name_kr = "name_kr", name_jp = "name_jp", desc_kr = "desc_kr", desc_jp = "desc_jp" };
        xmlProgressHeroPassiveSkills passive = new xmlProgressHeroPassiveSkills
            { name_kr = "name_kr", name_jp = "name_jp", desc_kr = "desc_kr", desc_jp = "desc_jp" };
        xmlProgressHeroSkills skill = new xmlProgressHeroSkills
        {
            name_kr = "name_kr", name_jp = "name_jp", desc_kr = "desc_kr", desc_jp = "desc_jp",
            sub_desc_kr = "sub_desc_kr", sub_desc_jp = "sub_desc_jp"
        };
        (string, Func<string>)[] getters =
        {
            ("name", () => equip.name), ("title", () => global.title), ("desc", () => global.desc),
            ("name", () => hero.name), ("desc", () => hero.desc), ("name", () => passive.name),
            ("desc", () => passive.desc), ("name", () => skill.name), ("desc", () => skill.desc),
            ("sub_desc", () => skill.sub_desc)
        };

        // (GameLanguege)2 names no language; the getters are expected to fall back to the _kr text
        // for it.
        foreach ((GameLanguege lang, string suffix) in new[] { (GameLanguege.jp, "_jp"), (GameLanguege.kr, "_kr"), ((GameLanguege)2, "_kr") })
        {
            data.lang = lang;
            foreach ((string field, Func<string> getter) in getters)
                Assert.Equal(field + suffix, getter());
        }
    }

    [Fact]
    public void RowsConvertAndPrint()
    {
        // Japanese is set so the passive row's ToString, which shows name and desc through the
        // getters, prints the _jp texts.
        new GameObject().AddComponent<ProgressGlobalData>().lang = GameLanguege.jp;
        xmlProgressEquipItems equip = new xmlProgressEquipItems
        {
            index = 7, prefab_name = "sword", type = 1, atk_ratio = 1.5, hp_ratio = 2, option_type = 3,
            option_value1 = 4, option_value2 = 5, maxlevel = 10, price_type = 2, price_value = 300
        };
        equip.InitData();
        // option_type 3 becomes the enum value with the same number.
        Assert.Equal((EquipEnchantOptions)3, equip.convertedOption);
        Assert.Equal("[xmlProgressEquipItems: index=7, prefab_name=sword, type=1, atk_ratio=1.5, hp_ratio=2, option_type=3, option_value1=4, option_value2=5, maxlevel=10, price_type=2, price_value=300]", equip.ToString());

        xmlProgressHeroPassiveSkills passive = new xmlProgressHeroPassiveSkills
        {
            index = 1, sub_index = 2, order = 3, character = 4, name_kr = "검술", name_jp = "剣術", desc_kr = "공격",
            desc_jp = "攻撃", skill_type = 5, icon_name = "icon", first_value = 6, upgrade_value = 7,
            buy_cost_type = 8, buy_cost = 9, upgrade_cost = 10, upgrade_cost_fumula = 11, max_level = 12
        };
        Assert.Equal("[xmlProgressHeroPassiveSkills: index=1, sub_index=2, order=3, character=4, name=剣術, desc=攻撃, skill_type=5, icon_name=icon, first_value=6, upgrade_value=7, buy_cost_type=8, buy_cost=9, upgrade_cost=10, upgrade_cost_fumula=11, max_level=12]", passive.ToString());

        Assert.Equal("[ProgressEquipItemPacket: index=3, level=2]", new ProgressEquipItemPacket { index = 3, level = 2 }.ToString());
        Assert.Equal("[ProgressInvItemPacket: index=5, count=12]", new ProgressInvItemPacket { index = 5, count = 12 }.ToString());
        Assert.Equal("[ProgressMaterialPacket: index=5, count=12]", new ProgressMaterialPacket { index = 5, count = 12 }.ToString());
    }
}
