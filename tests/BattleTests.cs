// Battle (jobs.md 9), victory (11), defeat (12), commander (14) and hero level-up (15), played through the
// example from a shipped new slot: Bob the Barbarian on Normal, hints off, as account creation saves it. A
// test changes a few of its keys (a later line wins) to start where it needs.
using System.Text.RegularExpressions;

/// <summary>
/// Runs the game from the shipped battle slot to check battles, rewards, defeat, the commander
/// screen and hero level-up. Each test builds a `Game` with `Slot`, which adds key overrides to its
/// prefs. It then scripts menu clicks and frame waits through `Battle` or `game.Run` and reads the
/// result two ways: on-screen text through `Texts` and `Game.Shows`, and saved slot keys through
/// `game.Saved`. `Commands` and `Repeat` flatten nested command lists into the flat string array
/// that `Run` takes. Every game is disposed with `using` when its test ends.
/// </summary>
public class BattleTests
{
    /// <summary>
    /// Overrides are written as "key\ti\tvalue" lines after the shipped ones, so they win. With no
    /// keys nothing is appended and the slot starts as shipped.
    /// </summary>
    static Game Slot(params (string key, int value)[] keys)
    {
        var game = new Game("battle-slot.txt");
        File.AppendAllLines(game.Prefs, keys.Select(k => k.key + "\ti\t" + k.value));
        return game;
    }

    // Start menu -> slot 1 -> global map -> mission 1 -> pre-battle -> battle, then the commands (single ones or lists).
    static string Battle(Game game, params object[] commands) => Battle(game, 1, commands);

    /// <summary>
    /// The mission number picks which map face is clicked, so `mission` 3 opens
    /// `gm_icon_unit_face[3]`. `commands` is passed whole as the last element and is flattened by
    /// `Commands`.
    /// </summary>
    static string Battle(Game game, int mission, params object[] commands) =>
        game.Run(Commands("wait 200", "click vars.sm_btn_user_name[1]", "wait 60", $"click vars.gm_icon_unit_face[{mission}]", "wait 5",
            "click vars.nw_tb_btn_to_battle", commands));

    /// <summary>
    /// Recursively flattens: strings are kept and anything else is cast to
    /// `IEnumerable&lt;object&gt;` and unpacked, so Commands("a", new[] { "b", new[] { "c" } })
    /// gives a, b, c. A non-string that isn't enumerable, such as an int, throws
    /// `InvalidCastException`.
    /// </summary>
    static string[] Commands(params object[] parts) =>
        parts.SelectMany(p => p is string c ? new[] { c } : ((IEnumerable<object>)p).SelectMany(q => Commands(q))).ToArray();

    /// <summary>
    /// Repeats the whole list in order, so Repeat(2, "x", "y") gives x, y, x, y; zero times gives
    /// an empty array.
    /// </summary>
    static string[] Repeat(int times, params string[] commands) => Enumerable.Repeat(commands, times).SelectMany(c => c).ToArray();

    /// <summary>
    /// Selects the first unit icon, then drops that unit on lane 2.
    /// </summary>
    static readonly string[] PlacePeasant = { "click vars.gui_icon_unit[1]", "click vars.gui_line_cld[2]" };

    // What the object named `name` showed, one entry for each `show` it was on screen.
    static string[] Texts(string output, string name) =>
        Regex.Matches(output, "^" + Regex.Escape(name) + @" \(.* text=""(.*)""$", RegexOptions.Multiline).Select(m => m.Groups[1].Value).ToArray();

    [Fact]
    public void Battle_a_unit_walks_its_lane_fights_and_crosses_to_hurt_the_orc_hero_and_a_fireball_spends_mana()
    {
        using var game = Slot(("SV_hero_1_mana_max[1]", 50), ("SV_hero_1_attack[1]", 30));
        // Four shows: just after placing, after the unit has walked, after the spell on
        // `unit_2[1]`, and late in the fight.
        string output = Battle(game, "wait 30", PlacePeasant, "wait 1", "show", "wait 270", "show",
            "click vars.gui_icon_spell[1]", "click vars.unit_2[1]", "wait 60", "show", "wait 900", "show");
        // Only the first three shows are compared; the third is taken after the fireball.
        Assert.Equal(new[] { "20", "29", "31.7" }, Texts(output, "vars.gui_hero_1_leadership_text").Take(3));
        // Mana holds at the 50 maximum until the spell, so the drop to 43.2 at the third show is
        // its spend.
        Assert.Equal(new[] { "50", "50", "43.2" }, Texts(output, "vars.gui_hero_1_mana_text").Take(3));
        Assert.Equal(new[] { "[1]  16/0", "[1]  16/0" }, Texts(output, "vars.unit_1_stack_amount_text[1]"));
        // The unit reached x -308 on lane y 124, the position the test calls crossing.
        Assert.Matches(@"vars\.unit_1\[1\] \(-308[.\d]*, 124, ", output);
        Assert.Equal(new[] { "[1]  1/0" }, Texts(output, "vars.unit_2_stack_amount_text[1]"));
        Assert.Contains("o1_a (296.59918, 124, 30050) sprite=o1_a anim=o1_death", output);
        // The orc hero's HP stays at 37 until the crossing unit hurts it, which the last show
        // records.
        Assert.Equal(new[] { "37", "37", "37", "21" }, Texts(output, "vars.gui_hero_2_hp_text"));
    }

    [Fact]
    public void Victory_pays_and_saves_mission_1_then_the_commander_fills_the_exp_bar_up_to_the_level_up()
    {
        using var game = Slot();
        // 110 placements, 60 frames apart, keep units flowing until victory; then resume opens the
        // commander screen.
        string output = Battle(game, "wait 30", Repeat(110, Commands(PlacePeasant, "wait 60")),
            "show", "click vars.nw_victory_btn_resume", "wait 200", "show");
        Assert.Equal(new[] { "Victory!" }, Texts(output, "vars.nw_victory_text"));
        Assert.Equal(new[] { "+50" }, Texts(output, "vars.nw_victory_gold_earned_value_text"));
        Assert.Equal(new[] { "+300" }, Texts(output, "vars.nw_victory_exp_earned_value_text"));
        Assert.Equal(new[] { "level 2" }, Texts(output, "vars.nw_commander_lvl_text"));
        Assert.Contains("vars.nw_hero_lvl_up_btn_agree ", output);
        // Gold 150 from the slot plus the +50 reward gives 200.
        Assert.Equal("200", game.Saved("SV_hero_1_gold[1]"));
        // Winning advances this mission's stage from 1 to 2, and the second mission's value is
        // saved as -1.
        Assert.Equal("2", game.Saved("SV_gm_circle_fight_stage[1][1]"));
        Assert.Equal("1", game.Saved("SV_gm_circle_fight_value[1][1]"));
        Assert.Equal("-1", game.Saved("SV_gm_circle_fight_value[2][1]"));
        Assert.Equal("1", game.Saved("SV_nw_army_icon_unit_status[2][1]"));
    }

    [Fact]
    public void Defeat_pays_and_saves_nothing_and_resume_returns_to_the_map()
    {
        using var game = Slot();
        // With no unit placed, 5500 frames let the hero's HP fall to 0.
        string output = Battle(game, "wait 5500", "show", "click vars.nw_defeat_btn_resume", "wait 30", "show");
        Assert.Equal(new[] { "0" }, Texts(output, "vars.gui_hero_1_hp_text"));
        Assert.Equal(new[] { "Defeat!" }, Texts(output, "vars.nw_defeat_text"));
        Assert.Equal(new[] { "0" }, Texts(output, "vars.nw_defeat_gold_earned_value_text"));
        Assert.Equal(new[] { "0" }, Texts(output, "vars.nw_defeat_exp_earned_value_text"));
        // The second show, taken after resume, must be the map with no defeat panel.
        string after = Game.Shows(output)[1];
        Assert.Contains("vars.gm_icon_unit_face[1] ", after);
        Assert.DoesNotContain("nw_defeat", after);
        // Defeat leaves gold at the shipped 150, pays no experience and keeps stage 1.
        Assert.Equal("150", game.Saved("SV_hero_1_gold[1]"));
        Assert.Equal("0", game.Saved("SV_wrk_hero_1_exp[1]"));
        Assert.Equal("1", game.Saved("SV_gm_circle_fight_stage[1][1]"));
    }

    [Fact]
    public void Commander_fills_the_exp_bar_and_opens_the_army_when_no_level_is_reached()
    {
        // A level-2 hero with 300 pending exp and level-up status 1 goes straight to the commander
        // screen after the slot is picked.
        using var game = Slot(("SV_hero_1_lvl[1]", 2), ("SV_wrk_hero_1_exp[1]", 300), ("SV_nw_hero_lvl_up_make_status[1]", 1));
        string output = game.Run("wait 200", "click vars.sm_btn_user_name[1]", "wait 10", "show", "wait 150", "show");
        // Ten frames in, the bar is still filling, at 160 of the 900 shown as its end.
        Assert.Equal(new[] { "160 / 900" }, Texts(output, "vars.nw_commander_exp_text"));
        string after = Game.Shows(output)[1];
        Assert.Contains("vars.nw_army_background ", after);
        Assert.DoesNotContain("nw_commander", after);
        Assert.DoesNotContain("nw_hero_lvl_up", output);
        // The pending 300 moves into saved exp and the working value resets to 0, with the level
        // kept at 2.
        Assert.Equal("300", game.Saved("SV_hero_1_exp[1]"));
        Assert.Equal("0", game.Saved("SV_wrk_hero_1_exp[1]"));
        Assert.Equal("2", game.Saved("SV_hero_1_lvl[1]"));
    }

    [Fact]
    public void Level_up_spends_points_cancel_refunds_agree_needs_all_spent_and_saves_with_the_exp_left_over()
    {
        // 400 pending exp from level 1 is enough to reach level 2 and open the level-up panel.
        using var game = Slot(("SV_wrk_hero_1_exp[1]", 400), ("SV_nw_hero_lvl_up_make_status[1]", 1));
        string output = game.Run("wait 200", "click vars.sm_btn_user_name[1]", "wait 200",
            "click vars.nw_hero_lvl_up_leadership_plus", "click vars.nw_hero_lvl_up_mana_plus", "click vars.nw_hero_lvl_up_btn_agree", "wait 2", "show",
            "click vars.nw_hero_lvl_up_btn_cancel", "wait 2", "show",
            "click vars.nw_hero_lvl_up_attack_plus", "click vars.nw_hero_lvl_up_defense_plus", "click vars.nw_hero_lvl_up_defense_plus",
            "click vars.nw_hero_lvl_up_power_plus", "click vars.nw_hero_lvl_up_btn_agree", "wait 3", "show");
        // One leadership plus shows 65, and cancel brings it back to 50, so each plus adds 15.
        Assert.Equal(new[] { "65", "50" }, Texts(output, "vars.nw_hero_lvl_up_leadership_text"));
        // Likewise mana shows 15, then 5 after cancel, so each plus adds 10.
        Assert.Equal(new[] { "15", "5" }, Texts(output, "vars.nw_hero_lvl_up_mana_text"));
        string[] shows = Game.Shows(output);
        // Counts circle lines in the first two shows: one after the early agree, three after
        // cancel. The early agree does not close the panel.
        Assert.Equal(new[] { 1, 3 }, shows.Take(2).Select(s => Regex.Matches(s, @"^vars\.nw_hero_lvl_up_._circle\[", RegexOptions.Multiline).Count));
        // The third show is the army screen, so this agree was accepted.
        Assert.Contains("vars.nw_army_background ", shows[2]);
        Assert.Equal("2", game.Saved("SV_hero_1_lvl[1]"));
        // The 400 exp minus the 300 spent reaching level 2 leaves 100.
        Assert.Equal("100", game.Saved("SV_hero_1_exp[1]"));
        Assert.Equal("60", game.Saved("SV_hero_1_hp_max[1]"));
        Assert.Equal("3", game.Saved("SV_hero_1_attack[1]"));
        Assert.Equal("1", game.Saved("SV_hero_1_defense[1]"));
        Assert.Equal("1", game.Saved("SV_hero_1_power[1]"));
        Assert.Equal("50", game.Saved("SV_hero_1_leadership_max[1]"));
        Assert.Equal("5", game.Saved("SV_hero_1_mana_max[1]"));
    }

    [Fact]
    public void Leadership_and_mana_grow_each_second_twice_as_fast_from_90_s_and_three_times_from_300_s()
    {
        // Maxima of 2000 keep growth from being capped; leadership and mana start at 1000.
        using var game = Slot(("SV_hero_1_hp_max[1]", 1000), ("SV_hero_1_leadership_max[1]", 2000), ("SV_hero_1_mana_max[1]", 2000),
            ("SV_gm_circle_fight_stage[1][1]", 2), ("SV_gm_circle_fight_value[1][1]", 1));
        // Cumulative waits of 300, 3000 and 9300 frames, at 30 per second, are the 0:10, 1:40 and
        // 5:10 timers.
        string output = Battle(game, "wait 300", "show", "wait 2700", "show", "wait 6300", "show");
        Assert.Equal(new[] { "0:10", "1:40", "5:10" }, Texts(output, "vars.fight_stage_text"));
        Assert.Equal(new[] { "DEBUT", "MIDDLEGAME", "ENDGAME" }, Texts(output, "vars.fight_stage_info_text").Select(t => t.Split('\\')[0]));
        // Leadership at +1/s to 90 s, +2 to 300 s, then +3: 1000+10, 1000+90+20=1110, and
        // 1000+90+420+30=1540.
        Assert.Equal(new[] { "1010", "1110", "1540" }, Texts(output, "vars.gui_hero_1_leadership_text"));
        Assert.Equal(new[] { "+1", "+2", "+3" }, Texts(output, "vars.gui_hero_1_leadership_increase_text"));
        // Mana grows a tenth as fast: 1000+1, 1000+9+2=1011, and 1000+9+42+3=1054.
        Assert.Equal(new[] { "1001", "1011", "1054" }, Texts(output, "vars.gui_hero_1_mana_text"));
    }

    [Fact]
    public void Units_wait_for_cooldown_and_leadership_and_same_units_in_a_lane_merge_and_hit_by_attack_minus_defense_times_stack()
    {
        using var guard = Slot(("SV_hero_1_defense[1]", 4));
        // The second placement comes before the cooldown and is refused. The third, 120 frames
        // later, joins the same lane.
        string output = Battle(guard, "wait 30", PlacePeasant, PlacePeasant, "wait 30", "show", "wait 90", PlacePeasant, "wait 390",
            Repeat(10, "wait 15", "show"));
        string[] shows = Game.Shows(output);
        Assert.Contains("vars.unit_1[1] ", shows[0]);
        Assert.DoesNotContain("vars.unit_1[2] ", shows[0]);
        // The stack label goes from [1] to [2] once the later peasant merges into `unit_1[1]`.
        Assert.Equal("[1]  2/2", Texts(output, "vars.unit_1_stack_amount_text[1]")[0]);
        Assert.Equal("[2]  2/2", Texts(output, "vars.unit_1_stack_amount_text[1]").Last());
        Assert.DoesNotContain("vars.unit_1[2] ", shows.Last());
        // Damage numbers with empty and leadership texts dropped, then compared as a sorted
        // distinct set.
        Assert.Equal(new[] { "0", "2", "4" }, Texts(output, "vars.text_dynamic[i]").Where(t => t != "" && !t.Contains("leadership")).Distinct().Order());

        // With a leadership maximum of 12 there is only enough for some placements. The icon is
        // disabled while leadership is short.
        using var poor = Slot(("SV_hero_1_leadership_max[1]", 12));
        output = Battle(poor, "wait 30", PlacePeasant, "wait 120", "show", PlacePeasant, "wait 30", "show", PlacePeasant, "wait 30", "show");
        Assert.Equal(new[] { "icon_h1_disabled", "icon_h1", "icon_h1_disabled" },
            Regex.Matches(output, @"^vars\.gui_icon_unit\[1\] \S+ \S+ \S+ sprite=(\S+)", RegexOptions.Multiline).Select(m => m.Groups[1].Value));
        // Leadership goes from 6 to 1 over the second placement, so a peasant costs 5.
        Assert.Equal(new[] { "5", "6", "1" }, Texts(output, "vars.gui_hero_1_leadership_text"));
        // The third placement is refused for lack of leadership, so no third unit appears.
        Assert.DoesNotContain("vars.unit_1[3] ", output);
        Assert.Contains("vars.unit_1[2] (", Game.Shows(output).Last());
    }

    [Fact]
    public void Orc_archers_hit_units_up_to_level_3_with_2_more_attack_and_a_monk_without()
    {
        // Mission 3 sends orc archers: "+2 to attack against enemies whose level is 3 or less" (a peasant, not a monk).
        foreach ((int slot, string hit) in new[] { (1, "5"), (2, "3") })
        {
            // Selects mission 3 and puts an unlocked unit with uid 4 in icon slot 2, next to the
            // slot-1 peasant.
            using var game = Slot(("SV_gm_circle_fight_select[1]", 3), ("SV_gm_circle_fight_value[3][1]", 0), ("SV_gm_circle_fight_stage[3][1]", 1),
                ("SV_gui_uid[2][1]", 4), ("SV_gui_icon_unit_status[2][1]", 1), ("SV_nw_army_icon_unit_status[4][1]", 1));
            string output = Battle(game, 3, "wait 150", $"click vars.gui_icon_unit[{slot}]", "click vars.gui_line_cld[1]", Repeat(40, "wait 10", "show"));
            // The first hit taken, 3 or 5, shows whether the +2 applied to the unit led from
            // `slot`.
            Assert.Equal(hit, Texts(output, "vars.text_dynamic[i]").First(t => t == "3" || t == "5"));
        }
    }

    [Fact]
    public void A_knight_gets_1_armor_for_each_2_allies_near_it_on_its_lane()
    {
        // "+1 armor for each 2 nearby ally in a group": a knight (defense 4) led out before a peasant and an archer.
        using var game = Slot(("SV_hero_1_leadership_max[1]", 300), ("SV_gui_uid[2][1]", 2), ("SV_gui_icon_unit_status[2][1]", 1),
            ("SV_nw_army_icon_unit_status[2][1]", 1), ("SV_gui_uid[3][1]", 17), ("SV_gui_icon_unit_status[3][1]", 1));
        // The knight goes on lane 2 first, then a peasant and the slot-2 unit join it there.
        string output = Battle(game, "wait 300", "click vars.gui_icon_unit[3]", "click vars.gui_line_cld[2]", PlacePeasant,
            "click vars.gui_icon_unit[2]", "click vars.gui_line_cld[2]", "wait 15", "show");
        // Defense 4 plus 1 for its two allies shows as 5.
        Assert.Equal(new[] { "[1]  11/5" }, Texts(output, "vars.unit_1_stack_amount_text[1]"));
    }

    [Fact]
    public void Telekinesis_moves_an_own_unit_to_the_lane_clicked_for_its_mana()
    {
        // Spell slot 2 holds spell id 9, unlocked.
        using var game = Slot(("SV_hero_1_mana_max[1]", 50), ("SV_gui_sid[2][1]", 9), ("SV_gui_icon_spell_status[2][1]", 1));
        string output = Battle(game, "wait 30", PlacePeasant, "wait 60", "show",
            "click vars.gui_icon_spell[2]", "click vars.unit_1[1]", "click vars.gui_line_cld[4]", "wait 1", "show");
        // Mana drops from 50 to 10, a cost of 40.
        Assert.Equal(new[] { "50", "10" }, Texts(output, "vars.gui_hero_1_mana_text"));
        Assert.Matches(@"vars\.unit_1\[1\] \([-.\d]+, 124, 30000\)", output);
        // The unit keeps its x but moves from y 124, z 30000 to lane 4's y -96, z 10000.
        Assert.Matches(@"vars\.unit_1\[1\] \([-.\d]+, -96, 10000\)", output);
    }

    [Fact]
    public void Rewards_a_last_stage_win_pays_a_bonus_and_opens_mission_2_and_a_spell_a_replay_pays_little()
    {
        // 30 placements, shared by both runs, end the battle in victory with the strong hero.
        string[] play = Commands("wait 30", Repeat(30, Commands(PlacePeasant, "wait 60")), "show");
        using var last = Slot(("SV_hero_1_attack[1]", 30), ("SV_gm_circle_fight_stage[1][1]", 3), ("SV_gm_circle_fight_value[1][1]", 2));
        string output = Battle(last, play);
        // Winning stage 3 pays +150: 150 shipped gold plus 150 gives the saved 300.
        Assert.Equal(new[] { "Gold +Bonus:" }, Texts(output, "vars.nw_victory_gold_earned_text"));
        Assert.Equal(new[] { "+150" }, Texts(output, "vars.nw_victory_gold_earned_value_text"));
        Assert.Equal(new[] { "+300" }, Texts(output, "vars.nw_victory_exp_earned_value_text"));
        Assert.Equal("300", last.Saved("SV_hero_1_gold[1]"));
        Assert.Equal("3", last.Saved("SV_gm_circle_fight_value[1][1]"));
        // Mission 2 is unlocked at stage 1 and selected, and spell slot 2 gets spell id 2.
        Assert.Equal("0", last.Saved("SV_gm_circle_fight_value[2][1]"));
        Assert.Equal("1", last.Saved("SV_gm_circle_fight_stage[2][1]"));
        Assert.Equal("2", last.Saved("SV_gm_circle_fight_select[1]"));
        Assert.Equal("2", last.Saved("SV_gui_sid[2][1]"));
        Assert.Equal("1", last.Saved("SV_nw_spells_icon_spell_status[2][1]"));

        // Mission 1 already holds value 3, so winning it again counts as a replay.
        using var replay = Slot(("SV_hero_1_attack[1]", 30), ("SV_gm_circle_fight_select[1]", 2), ("SV_gm_circle_fight_stage[1][1]", 3),
            ("SV_gm_circle_fight_value[1][1]", 3), ("SV_gm_circle_fight_stage[2][1]", 1), ("SV_gm_circle_fight_value[2][1]", 0));
        output = Battle(replay, play);
        Assert.Equal(new[] { "+5" }, Texts(output, "vars.nw_victory_gold_earned_value_text"));
        Assert.Equal(new[] { "+30" }, Texts(output, "vars.nw_victory_exp_earned_value_text"));
        // The replay pays +5 gold and +30 exp: 150+5=155, and the 30 stays as pending exp.
        Assert.Equal("155", replay.Saved("SV_hero_1_gold[1]"));
        Assert.Equal("30", replay.Saved("SV_wrk_hero_1_exp[1]"));
        Assert.Equal("3", replay.Saved("SV_gm_circle_fight_value[1][1]"));
    }
}
