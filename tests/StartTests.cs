/// <summary>
/// Drives one `Game` per test through scripted commands given to `Run`, then checks the text
/// snapshot that `show` returns and the values read back with `Saved`. Each script starts with
/// `wait 200` so the three intro movies can finish and the start menu appears.
/// </summary>
public class StartTests
{
    [Fact]
    public void Start_plays_the_movies_and_opens_the_start_menu()
    {
        using var game = new Game();
        string shown = game.Run("wait 200", "show");
        Assert.Contains("[movie] Publogo.mp4\n[movie] Zenvetor.mp4\n[movie] Start.mp4", shown);
        // The trailing space matches only the exact entry name followed by its fields, not a
        // longer name sharing the prefix.
        for (int i = 1; i <= 4; i++) Assert.Contains($"vars.sm_btn_user_name[{i}] ", shown);
        Assert.Contains("vars.sm_btn_language ", shown);
        Assert.Contains("vars.sm_btn_credits ", shown);
        Assert.Contains("text=\"Empty Slot\"", shown);
        Assert.Equal("1", game.Saved("SV_GS_NUMBER_23"));
    }

    [Fact]
    public void Languages_switch_to_russian_and_back_and_last_across_restarts()
    {
        using var game = new Game();
        string shown = game.Run("wait 200", "click vars.sm_btn_language", "click vars.nw_languages_btn_language[2]", "wait 2", "show");
        Assert.Contains("text=\"Пустой слот\"", shown);
        Assert.Contains("vars.sm_btn_language (588, 21, -3) sprite=h_sm_btn_language_RUS", shown);
        Assert.Equal("RUS", game.Saved("SV_LANG"));

        // A second `Run` on the same game restarts from the movies, yet the saved language still
        // applies.
        shown = game.Run("wait 200", "show");
        Assert.Contains("text=\"Пустой слот\"", shown);

        // The same language button toggles Russian back to English.
        shown = game.Run("wait 200", "click vars.sm_btn_language", "click vars.nw_languages_btn_language[2]", "wait 2", "show");
        Assert.Contains("text=\"Empty Slot\"", shown);
        Assert.Equal("ENG", game.Saved("SV_LANG"));
    }

    [Fact]
    public void Credits_show_the_team_open_the_studio_page_and_go_back()
    {
        using var game = new Game();
        string shown = game.Run("wait 200", "click vars.sm_btn_credits", "wait 2", "show",
            "click vars.logo_zenvetor", "click vars.nw_credits_btn_back", "wait 2", "show");
        Assert.Contains("vars.nw_credits_main_text (0, 349, -6) text=\"Credits:\"", shown);
        Assert.Contains("[open url] http://studio.example/", shown);
        // The output is cut at the link line, so these checks see only the second snapshot, taken
        // after leaving the credits.
        string after = shown.Substring(shown.IndexOf("[open url]"));
        Assert.DoesNotContain("vars.nw_credits", after);
        Assert.Contains("vars.sm_btn_credits ", after);
    }
}
