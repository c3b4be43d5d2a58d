// Account creation, start menu slots, global map and pre-battle, played through the example.
// map-rowan.txt: slot 1 "Rowan" (Barbarian, missions 1-3 done, 4 open, hints off, units 1-4 and
// spells 1-3 open, unit slots 1,2,empty, spell slots 1,empty); slot 2 "Mira".
public class AccountMapTests
{
    /// <summary>
    /// Every Run starts with these 200 frames, so the start menu has run that long before the first
    /// click. Each click then adds two frames, one for the press and one for the release.
    /// </summary>
    const string Start = "wait 200";

    [Fact]
    public void Account_creation_saves_the_slot_and_opens_the_global_map()
    {
        using var game = new Game();
        // Slot 2 is empty, so clicking its name opens account creation. The name is typed, the
        // hero and the difficulty are picked, and one next click leads to the summary (shows[0]);
        // the next leads to the global map (shows[1]).
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[2]", "type Arthur", "click vars.ac_btn_next",
            "click vars.ac_btn_choose[4]", "click vars.ac_btn_difficulty[2]", "click vars.ac_btn_next", "wait 1", "show",
            "click vars.ac_btn_next", "wait 2", "show"));
        Assert.Contains("text=\"Arthur the Mage\"", shows[0]);
        Assert.Contains("vars.gm_icon_unit_face[1] ", shows[1]);
        // difficulty[2] is shown as hard and saved as 2, while choose[4] is saved as hero id 4.
        Assert.Contains("Difficulty: hard", shows[1]);
        Assert.Equal(("Arthur", "4", "2"), (game.Saved("SV_hero_1_name[2]"), game.Saved("SV_hero_1_id[2]"), game.Saved("SV_DIFFICULTY[2]")));
        // Keys end in the account slot, and the first index is a bar place or a unit or spell
        // number. So a new account has unit 1 in bar place 1 with unit 1 open, and the same for
        // spell 1.
        Assert.Equal(("1", "1"), (game.Saved("SV_gui_uid[1][2]"), game.Saved("SV_nw_army_icon_unit_status[1][2]")));
        Assert.Equal(("1", "1"), (game.Saved("SV_gui_sid[1][2]"), game.Saved("SV_nw_spells_icon_spell_status[1][2]")));
        // A new account has mission 1 open at 0 and mission 2 locked at -1; wins raise these
        // values, as BattleTests checks.
        Assert.Equal(("0", "-1"), (game.Saved("SV_gm_circle_fight_value[1][2]"), game.Saved("SV_gm_circle_fight_value[2][2]")));
        // Slot 1 was never touched, and the test expects a key that was never saved to read as an
        // empty string.
        Assert.Equal("", game.Saved("SV_hero_1_id[1]"));
    }

    [Fact]
    public void Account_creation_back_buttons_step_back_to_the_start_menu_saving_nothing()
    {
        using var game = new Game();
        // From the name screen, two next clicks reach the summary. Each back click then steps one
        // screen: hero choice in shows[0], name in shows[1], start menu in shows[2].
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "click vars.ac_btn_next", "click vars.ac_btn_next",
            "click vars.ac_btn_back", "wait 1", "show", "click vars.ac_btn_back", "wait 1", "show", "click vars.ac_btn_back", "wait 2", "show"));
        Assert.Contains("text=\"Choose your hero\"", shows[0]);
        Assert.Contains("text=\"Type your name\"", shows[1]);
        Assert.DoesNotContain("vars.ac_", shows[2]);
        // After the last back, no account-creation object is left and slot 1 still has its empty
        // label.
        Assert.Contains("vars.sm_btn_user_name_txt[1] (20, 21, -3) text=\"Empty Slot\"", shows[2]);
        Assert.Equal("", game.Saved("SV_hero_1_id[1]"));
    }

    [Fact]
    public void A_name_is_cut_to_11_characters_and_an_empty_one_becomes_Noname()
    {
        using var game = new Game();
        // ArthurPendragon has 15 characters; only the first 11, ArthurPendr, are saved.
        game.Run(Start, "click vars.sm_btn_user_name[1]", "type ArthurPendragon", "click vars.ac_btn_next", "click vars.ac_btn_next", "click vars.ac_btn_next");
        Assert.Equal("ArthurPendr", game.Saved("SV_hero_1_name[1]"));
        // The second Run begins at the start menu again on the same prefs. Slot 1 keeps what the
        // first Run saved, and slot 2 is created with nothing typed.
        game.Run(Start, "click vars.sm_btn_user_name[2]", "click vars.ac_btn_next", "click vars.ac_btn_next", "click vars.ac_btn_next");
        Assert.Equal("Noname", game.Saved("SV_hero_1_name[2]"));
    }

    [Fact]
    public void A_new_slot_saves_the_stats_of_the_hero_finally_chosen_and_the_difficulty()
    {
        using var game = new Game();
        // Barbarian, then back from the summary to take the Guard on hard.
        game.Run(Start, "click vars.sm_btn_user_name[1]", "click vars.ac_btn_next", "click vars.ac_btn_choose[1]", "click vars.ac_btn_next",
            "click vars.ac_btn_back", "click vars.ac_btn_choose[2]", "click vars.ac_btn_difficulty[2]", "click vars.ac_btn_next", "click vars.ac_btn_next");
        // Only the last choice counts. The Guard (choose[2]), picked after the back click from the
        // summary, replaces the Barbarian, and difficulty[2] saves 2.
        Assert.Equal(("2", "2"), (game.Saved("SV_hero_1_id[1]"), game.Saved("SV_DIFFICULTY[1]")));
        // The Guard's saved stats are attack 0, defense 2, hp 45 and mana 5.
        Assert.Equal(("0", "2", "45", "5"), (game.Saved("SV_hero_1_attack[1]"), game.Saved("SV_hero_1_defense[1]"),
            game.Saved("SV_hero_1_hp_max[1]"), game.Saved("SV_hero_1_mana_max[1]")));
        // Nothing chosen: the Barbarian on normal.
        game.Run(Start, "click vars.sm_btn_user_name[2]", "click vars.ac_btn_next", "click vars.ac_btn_next", "click vars.ac_btn_next");
        // With no choice made, the defaults are hero 1 and difficulty 1, the Barbarian on normal.
        Assert.Equal(("1", "1"), (game.Saved("SV_hero_1_id[2]"), game.Saved("SV_DIFFICULTY[2]")));
        // The Barbarian's stats are attack 2 and defense 0, the reverse of the Guard's.
        Assert.Equal(("2", "0"), (game.Saved("SV_hero_1_attack[2]"), game.Saved("SV_hero_1_defense[2]")));
        // The Mage: magic hero.
        game.Run(Start, "click vars.sm_btn_user_name[3]", "click vars.ac_btn_next", "click vars.ac_btn_choose[4]", "click vars.ac_btn_next", "click vars.ac_btn_next");
        // The Mage's mana_increase is saved as the decimal text 0.4, not as a whole number.
        Assert.Equal(("2", "30", "20", "0.4"), (game.Saved("SV_hero_1_power[3]"), game.Saved("SV_hero_1_hp_max[3]"),
            game.Saved("SV_hero_1_mana_max[3]"), game.Saved("SV_hero_1_mana_increase[3]")));
    }

    [Fact]
    public void A_used_slot_loads_after_a_restart_and_three_delete_clicks_empty_it()
    {
        using var game = new Game("map-rowan.txt");
        // shows[0] is the start menu with the saved name. shows[1] is the global map 60 frames
        // after slot 1 is opened, with the slot's saved 400 gold.
        string[] shows = Game.Shows(game.Run(Start, "show", "click vars.sm_btn_user_name[1]", "wait 60", "show"));
        Assert.Contains("vars.sm_btn_user_name_txt[1] (20, 21, -3) text=\"Rowan\"", shows[0]);
        Assert.Contains("vars.gm_gold_text (345, 350, 49096) text=\"400\"", shows[1]);
        // gm_icon_unit_face numbers are the mission icons. With missions 1-3 done and 4 open, icon
        // 4 is on the map and locked mission 5's icon is not.
        Assert.Contains("vars.gm_icon_unit_face[4] ", shows[1]);
        Assert.DoesNotContain("vars.gm_icon_unit_face[5] ", shows[1]);

        // Three delete clicks in a row on slot 1 empty its label and its keys, while slot 2 keeps
        // Mira.
        shows = Game.Shows(game.Run(Start, "click vars.sm_btn_delete[1]", "click vars.sm_btn_delete[1]", "click vars.sm_btn_delete[1]", "wait 2", "show"));
        Assert.Contains("vars.sm_btn_user_name_txt[1] (20, 21, -3) text=\"Empty Slot\"", shows[0]);
        Assert.Equal(("", ""), (game.Saved("SV_hero_1_name[1]"), game.Saved("SV_gm_circle_fight_value[1][1]")));
        Assert.Equal("Mira", game.Saved("SV_hero_1_name[2]"));
    }

    [Fact]
    public void A_slot_is_deleted_only_by_three_clicks_in_a_row_on_its_own_button()
    {
        using var game = new Game("map-rowan.txt");
        // The delete count runs as follows. Two clicks on slot 1 count 1 and 2, and the click on
        // slot 2 breaks the run. The next two on slot 1 count 1 and 2 again, so shows[0] still has
        // Rowan. The sixth click, a third in a row, deletes slot 1.
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_delete[1]", "click vars.sm_btn_delete[1]", "click vars.sm_btn_delete[2]",
            "click vars.sm_btn_delete[1]", "click vars.sm_btn_delete[1]", "wait 2", "show", "click vars.sm_btn_delete[1]", "wait 2", "show"));
        Assert.Contains("text=\"Rowan\"", shows[0]);
        Assert.Contains("text=\"Mira\"", shows[0]);
        Assert.DoesNotContain("text=\"Rowan\"", shows[1]);
        Assert.Contains("text=\"Mira\"", shows[1]);
        Assert.Equal(("", "Mira"), (game.Saved("SV_hero_1_name[1]"), game.Saved("SV_hero_1_name[2]")));
    }

    [Fact]
    public void The_global_map_shows_its_top_buttons_after_another_screen_scrolls_when_dragged_and_an_open_mission_opens_the_pre_battle_screen()
    {
        using var game = new Game("map-rowan.txt");
        // The army button opens another screen and its back returns to the map. Each drag is a
        // press on mission 1's circle, 10 frames, then a release elsewhere. Because the pointer is
        // held, the host spends one frame at the release point before the up.
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60",
            "click vars.gm_btn_army", "wait 5", "click vars.nw_army_btn_back", "wait 90", "show",
            "down vars.gm_circle_fight[1]", "wait 10", "up vars.gm_global_map", "wait 1", "show",
            "down vars.gm_circle_fight[1]", "wait 10", "up vars.gm_circle_fight[3]", "wait 1", "show",
            "click vars.gm_icon_unit_face[4]", "wait 2", "show"));
        // Back from another screen, the top buttons are in place again (the map is under the pointer).
        foreach (string top in new[] { "btn_commander (-623, 381,", "btn_army (-353, 381,", "btn_cyclopedia (-83, 381,", "btn_menu (632, 381,",
            "army_text (-219, 344, 49096) text=\"My army\"", "menu_text (542, 344, 49096.9) text=\"Menu\"" })
            Assert.Contains("vars.gm_" + top, shows[0]);
        // Between the two drags, circle 1 moves from y 2 to y 17 while x stays -328, so the map
        // follows the pointer.
        Assert.Contains("vars.gm_circle_fight[1] (-328, 2, ", shows[1]);
        Assert.Contains("vars.gm_circle_fight[1] (-328, 17, ", shows[2]);
        // A drag released over mission 3's circle opens no pre-battle screen.
        Assert.DoesNotContain("vars.nw_tb_", shows[2]);
        // A plain click on mission 4's icon does open it, with the mission's title as the main
        // text.
        Assert.Contains("vars.nw_tb_main_text (0, 309, 197) text=\"Big Fang\"", shows[3]);
        Assert.Contains("vars.nw_tb_btn_to_battle ", shows[3]);
    }

    [Fact]
    public void Locked_missions_ignore_clicks_and_done_ones_still_open()
    {
        using var game = new Game("map-rowan.txt");
        // Mission 5 lies past the open mission 4, and 16 further still; neither click opens the
        // pre-battle screen (shows[0]). Done mission 1 then opens it (shows[1]).
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[5]",
            "click vars.gm_icon_unit_face[16]", "wait 2", "show", "click vars.gm_icon_unit_face[1]", "wait 2", "show"));
        Assert.DoesNotContain("vars.nw_tb_", shows[0]);
        Assert.Contains("vars.nw_tb_btn_to_battle ", shows[1]);
        // Opening done mission 1 leaves the saved selection at 4.
        Assert.Equal("4", game.Saved("SV_gm_circle_fight_select[1]"));
    }

    [Fact]
    public void Pre_battle_fills_and_clears_slots_saves_on_back_and_starts_the_battle()
    {
        using var game = new Game("map-rowan.txt");
        // While the units bar is open (shows[0]), the to-battle button is not shown. Rowan's bar
        // starts as 1, 2, empty. Unit 3 fills place 3, the only free one; spell 2 fills spell
        // place 2; clicking place 1 empties it. That gives units 0, 2, 3 and spells 1, 2.
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[4]",
            "click vars.nw_tb_btn_units", "wait 1", "show", "click vars.nw_tb_bot_line_units_icon_unit[3]", "click vars.nw_tb_bot_line_units_btn_ok",
            "click vars.nw_tb_btn_spells", "click vars.nw_tb_bot_line_spells_icon_spell[2]", "click vars.nw_tb_bot_line_spells_btn_ok",
            "click vars.gui_icon_unit[1]", "wait 1", "show", "click vars.nw_tb_btn_back", "wait 2", "show"));
        Assert.Contains("vars.nw_tb_bot_line_units_icon_unit[4] ", shows[0]);
        Assert.DoesNotContain("vars.nw_tb_btn_to_battle ", shows[0]);
        // The unit places sit 114 apart in x: -508, -394, -280.
        Assert.Contains("vars.gui_icon_unit[1] (-508, -272, 189) sprite=h_fight_gui_icon_unit_empty", shows[1]);
        Assert.Contains("vars.gui_icon_unit[3] (-280, -272, 189) sprite=icon_h3", shows[1]);
        Assert.Contains("vars.gui_icon_spell[2] (621, -326, 189) sprite=h_fight_gui_s2", shows[1]);
        // Back returns to the global map, whose shop button shows, and saves both bars.
        Assert.Contains("vars.gm_btn_shop ", shows[2]);
        Assert.DoesNotContain("vars.nw_tb_", shows[2]);
        Assert.Equal(("0", "2", "3"), (game.Saved("SV_gui_uid[1][1]"), game.Saved("SV_gui_uid[2][1]"), game.Saved("SV_gui_uid[3][1]")));
        Assert.Equal(("1", "2"), (game.Saved("SV_gui_sid[1][1]"), game.Saved("SV_gui_sid[2][1]")));

        // A new Run on the same prefs goes straight to battle. Place 3 still shows unit 3, so the
        // back click before it had saved the bar.
        shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[4]",
            "click vars.nw_tb_btn_to_battle", "wait 40", "show"));
        Assert.Contains("vars.gui_field ", shows[0]);
        Assert.Contains("DEBUT", shows[0]);
        Assert.Contains("vars.gui_icon_unit[3] (-280, -272, 189) sprite=icon_h3", shows[0]);
        Assert.DoesNotContain("vars.nw_tb_", shows[0]);

        // Released over the to-battle button while the units bar hides it, the OK button leaves the screen as it is.
        shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[4]",
            "click vars.nw_tb_btn_units", "down vars.nw_tb_bot_line_units_btn_ok", "up vars.nw_tb_btn_to_battle", "wait 40", "show"));
        // A press on OK released over the to-battle button confirms nothing: OK stays up and no
        // battle (DEBUT) starts.
        Assert.Contains("vars.nw_tb_bot_line_units_btn_ok ", shows[0]);
        Assert.DoesNotContain("DEBUT", shows[0]);
    }

    [Fact]
    public void Slots_fill_the_first_free_place_a_chosen_one_comes_out_and_a_full_bar_takes_a_drag()
    {
        using var game = new Game("map-rowan.txt");
        // Trace from Rowan's 1, 2, empty. Clearing place 1 gives 0, 2, 0. Unit 3 takes the first
        // free place, giving 3, 2, 0. Unit 2 is already in the bar, so its click takes it out: 3,
        // 0, 0, which is shows[0]. Unit 4 then gives 3, 4, 0 and unit 1 gives 3, 4, 1. With the
        // bar full, dragging unit 2 onto place 2 replaces unit 4: 3, 2, 1. Spells go from 1, 0 to
        // 1, 2, and spell 3 dragged onto place 1 gives 3, 2.
        string[] shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[4]", "click vars.nw_tb_btn_units",
            "click vars.gui_icon_unit[1]", "click vars.nw_tb_bot_line_units_icon_unit[3]", "click vars.nw_tb_bot_line_units_icon_unit[2]", "wait 1", "show",
            "click vars.nw_tb_bot_line_units_icon_unit[4]", "click vars.nw_tb_bot_line_units_icon_unit[1]",
            "down vars.nw_tb_bot_line_units_icon_unit[2]", "up vars.gui_icon_unit[2]", "click vars.nw_tb_bot_line_units_btn_ok",
            "click vars.nw_tb_btn_spells", "click vars.nw_tb_bot_line_spells_icon_spell[2]",
            "down vars.nw_tb_bot_line_spells_icon_spell[3]", "up vars.gui_icon_spell[1]", "click vars.nw_tb_bot_line_spells_btn_ok",
            "click vars.nw_tb_btn_back"));
        // Slot 1 cleared, unit 3 into it (the first free one, not slot 3), unit 2 taken out of slot 2.
        Assert.Contains("vars.gui_icon_unit[1] (-508, -272, 189) sprite=icon_h3", shows[0]);
        Assert.Contains("vars.gui_icon_unit[2] (-394, -272, 189) sprite=h_fight_gui_icon_unit_empty", shows[0]);
        Assert.Contains("vars.gui_icon_unit[3] (-280, -272, 189) sprite=h_fight_gui_icon_unit_empty", shows[0]);
        Assert.Equal(("3", "2", "1"), (game.Saved("SV_gui_uid[1][1]"), game.Saved("SV_gui_uid[2][1]"), game.Saved("SV_gui_uid[3][1]")));
        Assert.Equal(("3", "2"), (game.Saved("SV_gui_sid[1][1]"), game.Saved("SV_gui_sid[2][1]")));

        // A drag dropped beside every slot ends there: a slot clicked later is only cleared.
        shows = Game.Shows(game.Run(Start, "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[4]", "click vars.nw_tb_btn_units",
            "down vars.nw_tb_bot_line_units_icon_unit[4]", "up vars.nw_tb_main_back", "click vars.gui_icon_unit[1]", "wait 1", "show"));
        // Unit 4's drag is dropped on the screen's back, not on a slot, so it places nothing, and
        // the later click only empties place 1.
        Assert.Contains("vars.gui_icon_unit[1] (-508, -272, 189) sprite=h_fight_gui_icon_unit_empty", shows[0]);
    }
}
