// Plays the engine's part: builds the scene, sends Start, runs frames at a fixed step and makes the
// game's calls between them, then fills and prints one row of each kind.
using System;
using UnityEngine;

class Program
{
    static void Main()
    {
        // AddComponent runs Awake at once, so ProgressGlobalData.instance and
        // ProgressManager.instance point at this object's components before anything else is
        // built.
        GameObject global = new GameObject();
        ProgressGlobalData globalData = global.AddComponent<ProgressGlobalData>();
        global.AddComponent<ProgressManager>();
        GameObject timerObject = new GameObject();
        BattleTimerController timer = timerObject.AddComponent<BattleTimerController>();
        // The label sits on the timer's own object and is set before Start, which the tests show
        // writing 00:00 into it.
        timer.labelTimer = timerObject.AddComponent<UILabel>();
        GameObject uiElement = new GameObject();
        uiElement.AddComponent<ProgressUICommonScale>();
        GameObject model = new GameObject();
        ProgressUIModelController_Player player = model.AddComponent<ProgressUIModelController_Player>();
        GameObject part = new GameObject();
        // The empty part under the model gives ChangeLayers a child to reach through the model's
        // Transform, so the layer printed at the end shows the change.
        part.transform.parent = model.transform;
        GameObject cameraObject = new GameObject();
        cameraTest follow = cameraObject.AddComponent<cameraTest>();
        follow.targetPosition = model;
        // As the tests show, each Update puts the camera at the model's position plus this offset
        // and turns it to face the model.
        follow.distPosition = new Vector3(0.0f, 3.0f, -10.0f);

        // Start reaches every object once before the first Update, and this order is the Update
        // order: the manager pulses before the UI element copies the scale.
        GameObject[] scene = { global, timerObject, uiElement, model, cameraObject };
        foreach (GameObject go in scene)
            go.SendMessage("Start");

        const int framesPerSecond = 8;
        // Nine seconds at eight frames a second: 72 frames of 0.125 s.
        for (int frame = 0; frame < 9 * framesPerSecond; frame++)
        {
            // Game calls land on the first frame of each second, before that frame's Update:
            // resume at 0, character at 1, pause at 4, resume without reset at 6, and a 15-degree
            // turn every second from 1, eight turns giving yaw 120.
            if (frame % framesPerSecond == 0)
            {
                int second = frame / framesPerSecond;
                if (second == 0) timer.SetResume(true);
                if (second == 1) player.InitCharacter(1);
                if (second >= 1) player.SetRotation(15.0f);
                if (second == 4) timer.SetPause();
                if (second == 6) timer.SetResume(false);
            }
            Time.unscaledDeltaTime = 1.0f / framesPerSecond;
            foreach (GameObject go in scene)
                go.SendMessage("Update");
            // A row every six frames, every 0.75 s: at 0.75 s the pulse is 1.075, at 1.5 s it is
            // falling back through 1.05.
            if ((frame + 1) % 6 == 0)
                Console.WriteLine("{0:F2}s timer {1} scale {2:F3} model {3} yaw {4:F1} camera {5} angles {6}",
                    (frame + 1) / (float)framesPerSecond, timer.labelTimer.text, uiElement.transform.localScale.x,
                    model.transform.position, model.transform.eulerAngles.y, cameraObject.transform.position,
                    cameraObject.transform.eulerAngles);
        }
        ProgressUIModelController_Player.ChangeLayers(model, 5);
        // The timer counted frames 0 to 31 and 48 to 71, 4 s plus 3 s, so the duration should read
        // 7.000.
        Console.WriteLine("duration {0:F3} s, part layer {1}", timer.GetDurationTime(), part.layer);

        xmlProgressEquipItems equip = new xmlProgressEquipItems
        {
            index = 7, prefab_name = "sword_01", name_kr = "강철 검", name_jp = "鋼の剣", type = 1, atk_ratio = 1.5,
            hp_ratio = 1.2, stepup = 0.1, option_type = 2, option_value1 = 10, option_value2 = 5, maxlevel = 30,
            price_type = 1, price_value = 1500
        };
        // InitData fills convertedOption from option_type; EquipEnchantOptions names no values, so
        // it prints as the number 2.
        equip.InitData();
        xmlProgressFixedMonsterList monsters = new xmlProgressFixedMonsterList { index = 1, stage_num = 10, only_first = 1, group_index = 4 };
        xmlProgressGlobalSkills globalSkill = new xmlProgressGlobalSkills
            { index = 2, title_kr = "분노", title_jp = "怒り", desc_kr = "공격력 증가", desc_jp = "攻撃力アップ", cooltime = 30 };
        xmlProgressHeroData hero = new xmlProgressHeroData
            { index = 3, name_kr = "기사", name_jp = "騎士", desc_kr = "방패를 든 기사", desc_jp = "盾を持つ騎士" };
        xmlProgressHeroPassiveSkills passive = new xmlProgressHeroPassiveSkills
        {
            index = 4, sub_index = 1, order = 2, character = 3, name_kr = "철벽", name_jp = "鉄壁", desc_kr = "체력 증가",
            desc_jp = "体力アップ", skill_type = 1, icon_name = "icon_wall", first_value = 5, upgrade_value = 1.5,
            buy_cost_type = 1, buy_cost = 100, upgrade_cost = 50, upgrade_cost_fumula = 2, max_level = 20
        };
        xmlProgressHeroSkills skill = new xmlProgressHeroSkills
        {
            index = 5, icon_name = "icon_slash", name_kr = "베기", name_jp = "斬撃", desc_kr = "적을 벤다",
            desc_jp = "敵を斬る", sub_desc_kr = "출혈", sub_desc_jp = "出血", main_value = 120, max_level = 10
        };

        foreach (GameLanguege lang in new[] { GameLanguege.kr, GameLanguege.jp })
        {
            // The rows read the language through ProgressGlobalData.instance, which is globalData,
            // so the passes print the _kr texts, then the _jp ones.
            globalData.lang = lang;
            Console.WriteLine("{0}: {1} | {2} - {3} | {4} - {5} | {6} - {7} | {8} - {9} / {10}", lang, equip.name,
                globalSkill.title, globalSkill.desc, hero.name, hero.desc, passive.name, passive.desc,
                skill.name, skill.desc, skill.sub_desc);
        }
        Console.WriteLine("convertedOption {0}", equip.convertedOption);
        Console.WriteLine(equip);
        // The passive row shows name and desc through its localized getters, so it prints the
        // Japanese texts the loop left set.
        Console.WriteLine(passive);
        Console.WriteLine(new ProgressEquipItemPacket { index = 3, level = 2 });
        Console.WriteLine(new ProgressInvItemPacket { index = 5, count = 12 });
        Console.WriteLine(new ProgressMaterialPacket { index = 8, count = 40 });
        ProgressCostumePacket costume = new ProgressCostumePacket { index = 2, hasCostume = true };
        ProgressMakeItemPacket make = new ProgressMakeItemPacket { index = 6 };
        Console.WriteLine("costume {0} owned {1}, make item {2}, stage {3} group {4}", costume.index,
            costume.hasCostume, make.index, monsters.stage_num, monsters.group_index);
    }
}
