using System.Text.RegularExpressions;

// Mission 16: the dragon (an elite) and the end screen. dragon-16.txt is a saved slot with mission 16
// open, hints off, a hero with attack 1000, defense 20, life 37 and two units: h1 (life 6 + 37*2 = 80,
// defense 10) and h3 (life 28 + 37*4 = 176, defense 22). The dragon hits for 40 less the defense
// (roar, bite, leg) and casts its great spell for 30 on the hero (45 hp).
public class DragonTests
{
    /// <summary>
    /// Opens slot 1, picks mission 16 on the map and starts the battle; the waits give each screen
    /// time to load before the next click.
    /// </summary>
    static readonly string[] ToBattle =
        { "wait 200", "click vars.sm_btn_user_name[1]", "wait 60", "click vars.gm_icon_unit_face[16]", "wait 10", "click vars.nw_tb_btn_to_battle", "wait 300" };

    /// <summary>
    /// After the battle starts, picks one unit and clicks the second lane, then samples the fight:
    /// 84 shows are one every 15 ticks, 1260 ticks in all.
    /// </summary>
    static string[] Battle(string unitIcon, int shows) =>
        ToBattle.Concat(new[] { "click " + unitIcon, "click vars.gui_line_cld[2]" })
            .Concat(Enumerable.Range(0, shows).SelectMany(_ => new[] { "wait 15", "show" })).ToArray();

    // The values a shown object took, in order, without repeats.
    static List<string> Seen(string shown, string name, string field)
    {
        var seen = new List<string>();
        // Multiline makes ^ match each printed line. A quoted value keeps its quotes, so the texts
        // compare as "\"45\"", and an unquoted one runs to the next space.
        foreach (Match m in Regex.Matches(shown, "^" + Regex.Escape(name) + @" \(.*? " + field + "=(\"[^\"]*\"|\\S+)", RegexOptions.Multiline))
            if (seen.Count == 0 || seen[^1] != m.Groups[1].Value) seen.Add(m.Groups[1].Value);
        return seen;
    }

    [Fact]
    public void Dragon_idles_roars_bites_stamps_casts_its_great_spell_and_wins()
    {
        using var game = new Game("dragon-16.txt");
        string shown = game.Run(Battle("vars.gui_icon_unit[1]", 84));

        List<string> dragon = Seen(shown, "vars.hero_2", "anim");
        Assert.Contains("static", dragon);
        Assert.Contains("static_breath", dragon);
        // Idle animations are dropped after the repeats, so two casts with an idle between them
        // still count as two.
        string[] actions = dragon.Where(a => !a.StartsWith("static")).ToArray();
        Assert.Equal(new[] { "roar", "bite", "leg", "great_spell", "great_spell" }, actions.Take(5));

        // h1 (80 hp): the roar leaves 50 (bar under full), the bite 20 (bar under 30%), the leg kills it.
        Assert.Equal(new[] { "bar_unit_hp_1", "bar_unit_hp_2", "bar_unit_hp_3" }, Seen(shown, @"vars.unit_1_bar_unit_hp[1]", "sprite"));
        // The first place in the whole output, or -1 when the text never appears.
        int at(string s) => shown.IndexOf(s);
        Assert.True(at("anim=roar") < at("sprite=bar_unit_hp_2") && at("anim=bite") < at("sprite=bar_unit_hp_3") && at("sprite=bar_unit_hp_3") < at("anim=leg"));
        // The unit's stack text must be printed for the last time before the first great spell.
        Assert.True(shown.LastIndexOf("vars.unit_1_stack_amount_text[1]") < at("anim=great_spell"));

        // Two great spells (30 each) on the hero: 45, 15, 0, and the defeat.
        Assert.Equal(new[] { "\"45\"", "\"15\"", "\"0\"" }, Seen(shown, "vars.gui_hero_1_hp_text", "text"));
        // The dragon's life text took only one value through the whole fight.
        Assert.Equal(new[] { "\"2000\"" }, Seen(shown, "vars.gui_hero_2_hp_text", "text"));
        Assert.Contains("vars.nw_defeat_text (0, 128, -1.1) text=\"Defeat!\"", shown);
        Assert.Contains("vars.nw_defeat_units_lost_value_text (135, -20, -4) text=\"1\"", shown);
        // A lost fight saves 0 for mission 16.
        Assert.Equal("0", game.Saved("SV_gm_circle_fight_value[16][1]"));
    }

    [Fact]
    public void Killing_the_dragon_gives_the_victory_the_commander_and_the_end_screen_whose_menu_button_saves()
    {
        using var game = new Game("dragon-16.txt");
        string shown = game.Run(Battle("vars.gui_icon_unit[2]", 0).Concat(new[] { "wait 750", "show",
            "click vars.nw_victory_btn_resume", "show", "wait 2", "show",
            "down vars.end_btn_menu", "wait 1", "show", "up vars.end_btn_menu", "wait 2", "show" }).ToArray());

        // Unit 2 wins without any sampling until the 750-tick wait.
        Assert.Contains("vars.hero_2 (352, 159, 20000) anim=dead", shown);
        Assert.Contains("vars.nw_victory_text (0, 128, -1.1) text=\"Victory!\"", shown);
        Assert.Contains("vars.nw_commander_background", shown);
        // The end screen is only checked from the commander screen on.
        string after = shown.Substring(shown.IndexOf("vars.nw_commander_background"));
        Assert.Contains("vars.end_text (-448, 255, -1.1) text=\"With the Shadow Dragon's death", after);
        Assert.Contains("vars.end_btn_menu (-263, -320, -2) sprite=h_sm_btn_empty_omv", after);
        Assert.Equal("1", game.Saved("SV_gm_circle_fight_value[16][1]"));

        // The last top background is the screen after the menu button is released.
        string menu = after.Substring(after.LastIndexOf("vars.background_top"));
        Assert.DoesNotContain("vars.end_", menu);
        Assert.Contains("vars.sm_btn_user_name_txt[1] (20, 21, -3) text=\"Tester\"", menu);
        // The end button saved the slot again: the commander's exp count had begun.
        Assert.NotEqual("0", game.Saved("SV_hero_1_exp[1]"));
    }

    [Fact]
    public void When_the_dragons_exp_brings_a_level_up_the_end_screen_follows_the_agreed_level_up()
    {
        using var game = new Game("dragon-16.txt");
        // Adds exp in the key, type, value format of the prefs file, so the dragon's exp brings a
        // level-up.
        File.AppendAllText(game.Prefs, "SV_hero_1_exp[1]\ti\t296\n");
        // Six attack pluses and three life pluses: attack goes from 1000 to 1006.
        var plays = Enumerable.Repeat("click vars.nw_hero_lvl_up_attack_plus", 6).Concat(Enumerable.Repeat("click vars.nw_hero_lvl_up_life_plus", 3));
        string shown = game.Run(Battle("vars.gui_icon_unit[2]", 0).Concat(new[] { "wait 750", "click vars.nw_victory_btn_resume", "wait 100", "show" })
            .Concat(plays).Concat(new[] { "click vars.nw_hero_lvl_up_btn_agree", "wait 2", "show" }).ToArray());

        // Everything before the last screen is the level-up; the end screen must not appear until
        // the level-up is agreed.
        string levelUp = shown.Substring(0, shown.LastIndexOf("vars.background_top"));
        Assert.Contains("vars.nw_hero_lvl_up_btn_agree ", levelUp);
        Assert.DoesNotContain("vars.end_", levelUp);
        Assert.Contains("vars.end_btn_menu (-263, -320, -2) sprite=h_sm_btn_empty", shown.Substring(levelUp.Length));
        Assert.Equal("4", game.Saved("SV_hero_1_lvl[1]"));
        Assert.Equal("1006", game.Saved("SV_hero_1_attack[1]"));
    }
}
