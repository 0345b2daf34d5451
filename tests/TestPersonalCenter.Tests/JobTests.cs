using System;
using System.IO;
using System.Linq;
using System.Threading;
using TestPersonalCenter.com.garsavo.study;
using TestPersonalCenter.MachineSn;
using TestPersonalCenter.Pojos;
using Xunit;
using static TestPersonalCenter.Tests.DeviceFiles;

namespace TestPersonalCenter.Tests
{
    /// <summary>
    /// One test a job, each run as Program.Main runs it.
    /// </summary>
    public class JobTests : StudyServiceTest
    {
        [Fact]
        public void Sn_ReadsTheMachineCode()
        {
            // Machine id 50123 is written masked; the job must turn it back into the text "50123".
            Sn(folder, 50123);
            SynBookOperater book = new SynBookOperater { snPath = folder };

            // Another reader holds the file open for reading only, as with a read-only file.
            using (File.OpenRead(Path.Combine(folder, "garranix_sn.cfg")))
            {
                // File.OpenRead shares read access only, so this call fails if the job tries to
                // open the file with write access.
                book.getLocalSynInfo();
            }

            Assert.Equal("50123", book.snStr);
        }

        [Fact]
        public void Bda_ShowsCompanyTitleVersionAndDate()
        {
            string file = Path.Combine(folder, "book.bda");
            // The date is expected to be printed exactly as written.
            Bda(file, "学习", 0x0300, "同步英语", "2026-12-01");
            StringWriter output = new StringWriter();
            TextWriter console = Console.Out;
            // ReadVersionFromBda prints its result, so Console.Out is swapped for a StringWriter
            // and restored in finally, even if the read throws.
            Console.SetOut(output);
            try
            {
                using (File.OpenRead(file))
                {
                    new SnOperater().ReadVersionFromBda(file);
                }
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Contains("公司:学习,名称：同步英语,版本：V3.0,生成日期:2026-12-01", output.ToString());
        }

        [Fact]
        public void Models_CountsRecordsAndMinutesPerSubject()
        {
            // Two English sessions of 15 and 30 minutes and one maths session of 20 minutes give
            // {2, 45} and {1, 20}.
            StudyRecord(folder,
                Session("同步英语", "2026-12-10 10:50", "2026-12-10 11:05"),
                Session("同步英语", "2026-12-11 19:00", "2026-12-11 19:30"),
                Session("数学", "2026-12-11 20:00", "2026-12-11 20:20"));
            SynBookOperater book = new SynBookOperater { leanFilePath = folder + Path.DirectorySeparatorChar };

            // If the second call added to the totals from the first, the English entry would read
            // {4, 90} instead of {2, 45}.
            book.GetModelsInfo();
            // A second call reads the same file again.
            book.GetModelsInfo();

            // The first session runs across the hour: 15 minutes, not 5 - 50.
            Assert.Equal(new[] { 2, 45 }, book.learnRecordTime["同步英语"]);
            Assert.Equal(new[] { 1, 20 }, book.learnRecordTime["数学"]);
        }

        [Fact]
        public void Upload_SendsSubjectsAndEveryUnitOfEachBook()
        {
            Sn(folder, 50123);
            // The English session runs from 23:50 to 00:05 across a month end and must still count
            // as 15 minutes.
            StudyRecord(folder,
                Session("同步英语", "2027-01-31 23:50", "2027-02-01 00:05"),
                Session("数学", "2026-12-11 20:00", "2026-12-11 20:20"));
            string classes = Path.Combine(folder, "classes");
            Directory.CreateDirectory(classes);
            // Unit 1 is at tag 9 of 10 and word 9 of 20, giving (9+1)*100/10 = 100% and
            // (9+1)*100/20 = 50%. Unit 2 has no words, so only its lesson line is sent. Unit 3
            // gives (0+1)*100/6 = 16% and (3+1)*100/12 = 25%.
            Classes(Path.Combine(classes, "English3A.cfg"),
                new[] { 5, 9, 10, 3, 20, 9 },
                new[] { 2, 3, 8, 0, 0, 0 },
                new[] { 1, 0, 6, 4, 12, 2 });
            SynBookOperater book = new SynBookOperater
            {
                snPath = folder,
                leanFilePath = folder + Path.DirectorySeparatorChar,
                SCDSFilePath = classes
            };
            string askedFor = null;
            // The handler records which book it was asked about and fills Publish, which every
            // unit line then carries as publishName.
            book.getPublishNameEvent += (sender, e) => { askedFor = e.FileName; e.Publish = "人民教育"; };

            book.getLocalSynInfo();
            // The local statistics first, then the upload, on the one instance.
            book.GetModelsInfo();
            book.UpLoadSynInfo(folder);

            Assert.Equal(new[] { 1, 15 }, book.learnRecordTime["同步英语"]);
            Assert.Contains("uploadFunctionInfo machineName=视频外语通 E50 functionName=同步英语 machineNum=50123 studyTotalTime=15 ", Calls("uploadFunctionInfo")[0]);
            Assert.Contains("functionName=数学 machineNum=50123 studyTotalTime=20 ", Calls("uploadFunctionInfo")[1]);
            Assert.Equal("English3A", askedFor);
            // Every class the header counts, the last one too; words only where the class has any.
            string[] units = Calls("uploadSynFunctionInfo").Select(c => c.Substring(0, c.IndexOf(" studyDate="))).ToArray();
            Assert.Equal(new[]
            {
                "uploadSynFunctionInfo publishName=人民教育 bookName=English3A unitNum=Unit 1 machineName=视频外语通 E50 functionName=同步课文 machineNum=50123 studyDegree=5 studyProgress=100%",
                "uploadSynFunctionInfo publishName=人民教育 bookName=English3A unitNum=Unit 1 machineName=视频外语通 E50 functionName=同步单词 machineNum=50123 studyDegree=3 studyProgress=50%",
                "uploadSynFunctionInfo publishName=人民教育 bookName=English3A unitNum=Unit 2 machineName=视频外语通 E50 functionName=同步课文 machineNum=50123 studyDegree=2 studyProgress=50%",
                "uploadSynFunctionInfo publishName=人民教育 bookName=English3A unitNum=Unit 3 machineName=视频外语通 E50 functionName=同步课文 machineNum=50123 studyDegree=1 studyProgress=16%",
                "uploadSynFunctionInfo publishName=人民教育 bookName=English3A unitNum=Unit 3 machineName=视频外语通 E50 functionName=同步单词 machineNum=50123 studyDegree=4 studyProgress=25%",
            }, units);
            // The Units keep the rates bare.
            Units first = book.synInfoMationDic["English3A"][0];
            // There is one Unit per class in the file, three here, including Unit 2, which has no
            // words.
            Assert.Equal(3, book.synInfoMationDic["English3A"].Count);
            Assert.Equal(new[] { "Unit 1", "5", "100", "3", "50" }, new[] { first.unitName, first.synClassTimes, first.synClassRate, first.synWordTimes, first.synWordRate });
        }

        [Fact]
        public void T800_DecodesTheEdnAndUploadsEachKeyOnce()
        {
            // The first line becomes machineNum and each later line gives a name and minutes. The
            // name a:b shows that the split is not made at the first colon.
            Edn(folder, "T800-0001\n同步英语: 40\na:b: 25\n同步英语: 99\n听力: abc\n");

            new SynBookOperater().UpLoadSynT800Info(folder);

            // The decoded text is expected to remain beside the .edn file.
            Assert.True(File.Exists(Path.Combine(folder, "BBKT900SysInfo.udn")));
            // A repeated key keeps its first value; a value that is no number uploads 0.
            Assert.Equal(new[]
            {
                "uploadFunctionInfo machineName=T800 functionName=同步英语 machineNum=T800-0001 studyTotalTime=40",
                "uploadFunctionInfo machineName=T800 functionName=a:b machineNum=T800-0001 studyTotalTime=25",
                "uploadFunctionInfo machineName=T800 functionName=听力 machineNum=T800-0001 studyTotalTime=0",
            }, Calls("uploadFunctionInfo").Select(c => c.Substring(0, c.IndexOf(" studyDate="))));
        }

        [Fact]
        public void ServiceClient_BindsLooksUpAndUnbinds()
        {
            SynchronizeStudyService client = new SynchronizeStudyService();

            Assert.True(client.bindUserMachine("lily", "50123", 50, "视频外语通 E50"));
            Assert.Equal("lily", client.getUserNameByCode("50123"));
            Assert.Equal("50123", client.getUserMachineByUserName("lily"));
            string asyncName = null;
            ManualResetEvent done = new ManualResetEvent(false);
            client.getUserNameByCodeCompleted += (sender, e) => { asyncName = e.Result; done.Set(); };
            // The async call completes on another thread; WaitOne allows ten seconds and fails the
            // test rather than hanging.
            client.getUserNameByCodeAsync("50123");
            Assert.True(done.WaitOne(10000));
            Assert.Equal("lily", asyncName);
            Assert.True(client.unbindUserMachine("lily", "50123"));
            // A second unbind of the same pair finds nothing to remove and gets false; the lookup
            // after it then returns an empty string.
            Assert.False(client.unbindUserMachine("lily", "50123"));
            Assert.Equal("", client.getUserNameByCode("50123"));
        }
    }
}
