using System.IO;
using System.IO.Compression;
using Xunit;

// Constant's phases, DataCache lookups and ZipHelper.
[Collection("engine")]
public class CoreTests
{
    public class CoreTestItem { public string name; public int gold; }
    public class CoreTestOther { public string name; }

    static string TempDir()
    {
        string dir = Path.Combine(Path.GetTempPath(), "coretests_" + Path.GetRandomFileName());
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void NextPhaseIsClearedWhenReached()
    {
        Constant.SetNextPhase("LOADING");
        Constant.SetCurrentPhase("CHOSE_HERO");
        Assert.Equal(("CHOSE_HERO", "LOADING"), (Constant.Phase_Current, Constant.Phase_Next));
        Constant.SetCurrentPhase("LOADING");
        Assert.Equal(("LOADING", ""), (Constant.Phase_Current, Constant.Phase_Next));
        Constant.SetNextPhase("PLAYING");
        Constant.SetCurrentPhase(Constant.Phase_Current);
        Assert.Equal(("LOADING", "PLAYING"), (Constant.Phase_Current, Constant.Phase_Next));
    }

    [Fact]
    public void DiskAssetIsReadOnceAndDictHoldsOnlyItsType()
    {
        string file = Path.Combine(TempDir(), "sword.config");
        File.WriteAllText(file, "{\"name\":\"sword\",\"gold\":300}");
        DataCache.AddToDiskAsset<CoreTestItem>("sword", file);
        var shield = new CoreTestItem { name = "shield", gold = 50 };
        DataCache.AddToMemoryAsset("shield", shield);
        DataCache.AddToMemoryAsset("shield", new CoreTestOther { name = "other" });

        CoreTestItem sword = DataCache.GetAsset<CoreTestItem>("sword");
        Assert.Equal(("sword", 300), (sword.name, sword.gold));
        File.WriteAllText(file, "{\"name\":\"sword\",\"gold\":1}");
        Assert.Same(sword, DataCache.GetAsset<CoreTestItem>("sword"));
        Assert.Same(shield, DataCache.GetAsset<CoreTestItem>("shield"));
        Assert.Null(DataCache.GetAsset<CoreTestItem>("bow"));

        var dict = DataCache.GetJsonAssetDict<CoreTestItem>();
        Assert.Equal(new[] { "sword", "shield" }, dict.Keys);
        Assert.Equal("other", DataCache.GetAsset<CoreTestOther>("shield").name);
    }

    [Fact]
    public void UnZipWritesEntriesAndKeepsFilesWithoutOverwrite()
    {
        var ms = new MemoryStream();
        using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
        {
            foreach (var (name, text) in new[] { ("config/a.config", "new"), ("b.txt", "bee") })
                using (var w = new StreamWriter(zip.CreateEntry(name).Open())) w.Write(text);
        }
        string dir = TempDir() + "/";
        ZipHelper.UnZip(dir, null, true, ms.ToArray());
        Assert.Equal(("new", "bee"), (File.ReadAllText(dir + "config/a.config"), File.ReadAllText(dir + "b.txt")));

        File.WriteAllText(dir + "config/a.config", "mine");
        ZipHelper.UnZip(dir, null, false, ms.ToArray());
        Assert.Equal("mine", File.ReadAllText(dir + "config/a.config"));
        ZipHelper.UnZip(dir, null, true, ms.ToArray());
        Assert.Equal("new", File.ReadAllText(dir + "config/a.config"));
    }
}
