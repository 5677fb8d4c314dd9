/*
 * Checks how GetDocumentVerbs fills a bay's Documents menu from files under a Documents folder:
 * manuals are looked for in the folder of the bay's language and standard and then in EN/IEC, with
 * the localized copy winning file by file, followed by the auto-reclosing helper and the label
 * printing program. The bay here is FI with ANSI.
 */
using System;
using System.IO;
using System.Linq;
using DRAVEVIO.PCM.Data.EnumTypes;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.PCMInterfaces;
using DRAVEVIO.PCM.PCMInterfaces.Tools;
using Xunit;

// The manuals are read two folders above the plug-in's assembly; each test lays them out there and
// removes them.
public class DocumentVerbsTests : IDisposable
{
    readonly string documents = Path.Combine(
        Directory.GetParent(Path.GetDirectoryName(typeof(TigerObject).Assembly.Location)).Parent.FullName, "Documents");
    readonly TigerObject tiger;
    readonly PCMNavigatorStructureObject bay;

    public DocumentVerbsTests()
    {
        bay = new PCMNavigatorStructureObject(DataStructureObjectType.Bay, null);
        bay.SetPropertyValue("Language", "FI");
        bay.SetPropertyValue("Standard", "ANSI");
        tiger = new TigerObject(new PCMKernel(bay));
    }

    /// <summary>
    /// All tests share one folder, so each removes it; xUnit runs the tests of one class one after
    /// another, so no test sees another's files.
    /// </summary>
    public void Dispose()
    {
        if (Directory.Exists(documents))
            Directory.Delete(documents, true);
    }

    string Place(string folder, string file)
    {
        string path = Path.Combine(documents, folder);
        Directory.CreateDirectory(path);
        path = Path.Combine(path, file);
        File.WriteAllText(path, "");
        return path;
    }

    static string[] Lines(PCMDocumentVerbCollection verbs)
    {
        // Name and verb are joined so that one Equal checks the whole menu and its order.
        return verbs.Select(v => v.Name + "|" + v.Verb).ToArray();
    }

    [Fact]
    public void LocalizedManualsWinFileByFileAndEnglishFillsTheRest()
    {
        // Expected order is the manuals by name, then the helper, then label printing; the FI
        // Installation Manual hides the EN one, LabelPrint.txt is skipped and LabelPrint2.EXE is
        // taken despite its upper-case extension, and the helper's verb carries the Technical
        // Manual path.
        string installation = Place("FI/ANSI", "615 Series ANSI Installation Manual.pdf");
        string technical = Place("FI/ANSI", "615 Series ANSI Technical Manual.pdf");
        Place("EN/IEC", "615 Series ANSI Installation Manual.pdf");
        string operation = Place("EN/IEC", "615 Series ANSI Operation Manual.pdf");
        string arHelper = Place("EN/IEC", "AutoReclosingHelp.exe");
        Place("EN/IEC", "LabelPrint.txt");
        string labelPrint = Place("EN/IEC", "LabelPrint2.EXE");

        Assert.Equal(new[]
        {
            "Installation Manual|" + installation,
            "Operation Manual|" + operation,
            "Technical Manual|" + technical,
            "Auto-Reclosing Helper|" + arHelper + "?\"" + technical + "\" 154",
            "Label Printing|" + labelPrint,
        }, Lines(tiger.GetDocumentVerbs(bay)));
    }

    [Fact]
    public void MissingStandardFolderFallsBackToLanguageIecAndHelperGetsNoManual()
    {
        // With no FI/ANSI folder the FI/IEC one is used, and with no Technical Manual found the
        // helper's verb has no argument.
        string operation = Place("FI/IEC", "615 Series ANSI Operation Manual.pdf");
        string arHelper = Place("FI/IEC", "AutoReclosingHelp.exe");
        Directory.CreateDirectory(Path.Combine(documents, "EN/IEC"));

        Assert.Equal(new[]
        {
            "Operation Manual|" + operation,
            "Auto-Reclosing Helper|" + arHelper,
        }, Lines(tiger.GetDocumentVerbs(bay)));
    }

    [Fact]
    public void NoDocumentsFolderGivesAnEmptyMenu()
    {
        // No Documents folder gives an empty collection rather than an exception.
        Assert.Empty(tiger.GetDocumentVerbs(bay));
    }
}
