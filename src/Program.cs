/*
 * Command-line entry point. args[0] picks a job and args[1] gives the data folder, and each branch
 * drives SynBookOperater or SnOperater and prints the results to the console. The program then
 * waits for Enter before exiting.
 */
using System;
using System.IO;
using TestPersonalCenter.Pojos;
using TestPersonalCenter.LearningLogDataStruct;
using TestPersonalCenter.MachineSn;

namespace TestPersonalCenter
{
    class Program
    {
        static void Main(string[] args)
        {
            SynBookOperater bookOperater = new SynBookOperater();//创建路径操作对象
            string job = args.Length > 0 ? args[0] : "";
            if (args.Length > 1)
            {
                bookOperater.snPath = args[1];
                // Trailing separators are trimmed and exactly one is added back, so "/data/" and
                // "/data" both become "/data/", the form GetModelsInfo and UpLoadSynInfo need.
                bookOperater.leanFilePath = args[1].TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            }
            switch (job)
            {
                // The "bda", "upload" and "t800" jobs index args[1], and "upload" also indexes
                // args[2], so fewer arguments throw.
                case "bda":
                    new SnOperater().ReadVersionFromBda(args[1]);
                    break;
                case "models":
                    bookOperater.GetModelsInfo();
                    PrintRecordTime(bookOperater);
                    break;
                case "upload":
                    bookOperater.SCDSFilePath = args[2];
                    // getLocalSynInfo must run first because it fills snStr, which UpLoadSynInfo
                    // passes on when it reads the record data.
                    bookOperater.getLocalSynInfo();
                    bookOperater.UpLoadSynInfo(args[1]);
                    PrintRecordTime(bookOperater);
                    foreach (string book in bookOperater.synInfoMationDic.Keys)
                    {
                        foreach (Units unit in bookOperater.synInfoMationDic[book])
                        {
                            Console.WriteLine(book + " " + unit.unitName + ": 课文 " + unit.synClassTimes + " 遍 " + unit.synClassRate + "%, 单词 " + unit.synWordTimes + " 遍 " + unit.synWordRate + "%");
                        }
                    }
                    break;
                case "t800":
                    bookOperater.UpLoadSynT800Info(args[1]);
                    Console.WriteLine(Path.Combine(args[1], "BBKT900SysInfo.udn"));
                    break;
                default:
                    // Every other job, including no job at all, reads the serial, but only "sn"
                    // prints it.
                    bookOperater.getLocalSynInfo();
                    if (job == "sn")
                    {
                        Console.WriteLine(bookOperater.snStr);
                    }
                    break;
            }
            Console.ReadLine();
        }

        static void PrintRecordTime(SynBookOperater bookOperater)
        {
            foreach (string subject in bookOperater.learnRecordTime.Keys)
            {
                // Each list must hold at least two entries, since index 0 is printed as a count
                // and index 1 as minutes.
                Console.WriteLine(subject + ": " + bookOperater.learnRecordTime[subject][0] + " 次, " + bookOperater.learnRecordTime[subject][1] + " 分钟");
            }
        }
    }
}
