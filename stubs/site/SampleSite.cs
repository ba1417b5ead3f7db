/*
 * Stand-in for the listing site: writes the sample pages in pages/ into the folder args[0], their
 * phones made from AppSettings' defaults ({kept}: one the default filter keeps, {local}: the same
 * written with a leading 0, {other}: another country's prefix). OBSALIN_SITE then points at it.
 */
using System.IO;
using Obsalin;

public static class SampleSite
{
    public static void Main(string[] args)
    {
        var cfg = new AppSettings();
        var kept = cfg.PhonePrefixes()[0] + "1234567";
        var code = cfg.PhoneCountryCode();
        var pages = Path.Combine(Path.GetDirectoryName(typeof(SampleSite).Assembly.Location), "../../../pages");
        foreach (var page in Directory.GetFiles(pages, "*.html", SearchOption.AllDirectories))
        {
            var target = Path.Combine(args[0], page.Substring(pages.Length + 1));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.WriteAllText(target, File.ReadAllText(page)
                .Replace("{kept}", "+" + kept)
                .Replace("{local}", "0" + kept.Substring(code.Length))
                .Replace("{other}", "+" + (char)('1' + (code[0] - '0') % 9) + kept.Substring(1)));
        }
    }
}
