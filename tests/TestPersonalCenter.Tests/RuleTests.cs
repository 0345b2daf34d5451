using System.IO;
using System.Linq;
using TestPersonalCenter.SynchronousClassDataStruct;
using Xunit;
using static TestPersonalCenter.Tests.DeviceFiles;

namespace TestPersonalCenter.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests : StudyServiceTest
    {
        string Udn
        {
            // The T800 job keeps its decoded text at this path in the test's folder.
            get { return Path.Combine(folder, "BBKT900SysInfo.udn"); }
        }

        [Fact]
        public void MissingFiles_GiveNothingToShowOrUpload()
        {
            // The classes folder is only named, never created, so the upload finds no class files.
            string classes = Path.Combine(folder, "classes");
            SynBookOperater serial = new SynBookOperater { snPath = folder };
            // With no garranix_sn.cfg in the folder, snStr stays null instead of the job throwing.
            serial.getLocalSynInfo();
            Assert.Null(serial.snStr);

            SynBookOperater models = new SynBookOperater { leanFilePath = folder + Path.DirectorySeparatorChar };
            // With no studyRecord.cfg, the dictionary is left empty.
            models.GetModelsInfo();
            Assert.Empty(models.learnRecordTime);

            // Without the class folder the subject is still uploaded, but no unit is.
            StudyRecord(folder, Session("同步英语", "2026-12-10 10:00", "2026-12-10 10:30"));
            SynBookOperater upload = new SynBookOperater { leanFilePath = folder + Path.DirectorySeparatorChar, SCDSFilePath = classes };
            upload.UpLoadSynInfo(folder);
            Assert.Single(Calls("uploadFunctionInfo"));
            Assert.Empty(Calls("uploadSynFunctionInfo"));
            Assert.Empty(upload.synInfoMationDic);

            // With no .edn and no .udn, nothing is written or uploaded, so the count stays at the
            // one call made earlier.
            new SynBookOperater().UpLoadSynT800Info(folder);
            Assert.False(File.Exists(Udn));
            Assert.Single(Calls("uploadFunctionInfo"));
        }

        [Fact]
        public void ClassFiles_AreReadFor同步英语Only()
        {
            // There is only a 数学 session, so the English class file beside it is never read.
            StudyRecord(folder, Session("数学", "2026-12-10 10:00", "2026-12-10 10:30"));
            string classes = Path.Combine(folder, "classes");
            Directory.CreateDirectory(classes);
            Classes(Path.Combine(classes, "English3A.cfg"), new[] { 5, 9, 10, 3, 20, 9 });
            SynBookOperater book = new SynBookOperater { leanFilePath = folder + Path.DirectorySeparatorChar, SCDSFilePath = classes };

            book.UpLoadSynInfo(folder);

            Assert.Single(Calls("uploadFunctionInfo"));
            Assert.Empty(Calls("uploadSynFunctionInfo"));
            Assert.Empty(book.synInfoMationDic);
        }

        [Fact]
        public void Progress_CountsTheCurrentItemBeforeTheEndAndNotAtOrPastIt()
        {
            string file = Path.Combine(folder, "book.cfg");
            // An item short of the end counts itself: tag 4 of 10 gives (4+1)*100/10 = 50 and word
            // 4 of 8 gives 5*100/8 = 62. An item at or past the end does not: 10 of 10 gives 100
            // and 15 of 10 gives 150.
            Classes(file,
                new[] { 0, 4, 10, 0, 8, 4 },
                new[] { 0, 10, 10, 0, 8, 8 },
                new[] { 0, 15, 10, 0, 8, 12 });
            SCDS_File classes = new SCDS_File(file);

            classes.GetClassList();

            Assert.Equal(new uint[] { 50, 100, 150 }, classes.ClassList.Select(c => c.PercentTageInfo()));
            Assert.Equal(new uint[] { 62, 100, 150 }, classes.ClassList.Select(c => c.PersentWordInfo()));
        }

        [Fact]
        public void T800_UsesTheUdnThatIsThereWithoutDecodingAgain()
        {
            Edn(folder, "EDN\nA: 1\n");
            // The .edn and .udn files hold different text, so the uploaded line shows which one
            // was read.
            File.WriteAllText(Udn, "UDN\nB: 2\n");

            new SynBookOperater().UpLoadSynT800Info(folder);

            Assert.Equal("UDN\nB: 2\n", File.ReadAllText(Udn));
            // machineNum=UDN proves the first line came from the .udn, and the single call proves
            // the .edn line was not sent.
            Assert.StartsWith("uploadFunctionInfo machineName=T800 functionName=B machineNum=UDN studyTotalTime=2 ", Calls("uploadFunctionInfo").Single());
        }
    }
}
