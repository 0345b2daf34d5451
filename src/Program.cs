using System;
using TestPersonalCenter.Pojos;
using TestPersonalCenter.LearningLogDataStruct;

namespace TestPersonalCenter
{
    class Program
    {
        static void Main(string[] args)
        {
            SynBookOperater bookOperater = new SynBookOperater();//创建路径操作对象
            bookOperater.getLocalSynInfo();
            // Waits for Enter so the console output stays visible.
            Console.ReadLine();
        }
    }
}
