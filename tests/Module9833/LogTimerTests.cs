/*
 * Checks that Log_Timer_Class saves its settings to Config.ini in the current directory and reads
 * them back per unit name, with each name's values kept apart and a second save replacing the
 * first.
 */
using System;
using System.IO;
using BKHandler;
using Xunit;

namespace Tests.Module9833
{
    using Module_9833;

    public class LogTimerTests
    {
        [Fact]
        public void SettingsRoundTripThroughConfigIni()
        {
            // CurrentDirectory is process-wide, so it is saved here and restored in finally.
            string saved = Environment.CurrentDirectory;
            // A GUID-named temp folder starts empty, so no earlier Config.ini can feed the reads.
            string dir = Path.Combine(Path.GetTempPath(), "logtimer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                Environment.CurrentDirectory = dir;
                var error = new ErrorHandler();
                var first = new Log_Timer_Class("Unit1")
                {
                    Log_Enable = true, Log_Sample_Rate = 2.5, Log_Path_Choise = Data_Path.User_Path,
                    Log_Path = "/tmp/logs", Timer_Enable = true, Power_On_Time = 30,
                };
                // Unit2 sets only the rate, so its other values must come back as the defaults
                // asserted below.
                var second = new Log_Timer_Class("Unit2") { Log_Sample_Rate = 1 };
                first.Save_Params(ref error);
                second.Save_Params(ref error);
                // Saving Unit1 again with rate 3 must leave 3.0 as the value read, with Unit2's
                // 1.0 untouched.
                first.Log_Sample_Rate = 3;
                first.Save_Params(ref error);

                // Fresh objects do the reading, so nothing carries over from the instances that
                // saved.
                var read = new Log_Timer_Class("Unit1");
                var other = new Log_Timer_Class("Unit2");
                read.Get_Params(ref error);
                other.Get_Params(ref error);
                Assert.True(File.Exists(Path.Combine(dir, "Config.ini")));
                // The values are compared as boxed objects, so the numbers must be doubles (3.0
                // and 30.0): a boxed 3 doesn't equal a boxed 3.0.
                Assert.Equal(new object[] { true, 3.0, Data_Path.User_Path, "/tmp/logs", true, 30.0 },
                    new object[] { read.Log_Enable, read.Log_Sample_Rate, read.Log_Path_Choise, read.Log_Path, read.Timer_Enable, read.Power_On_Time });
                Assert.Equal(new object[] { false, 1.0, Data_Path.Default_Path, "", false, 5.0 },
                    new object[] { other.Log_Enable, other.Log_Sample_Rate, other.Log_Path_Choise, other.Log_Path, other.Timer_Enable, other.Power_On_Time });
            }
            finally
            {
                Environment.CurrentDirectory = saved;
                // The recursive delete removes Config.ini together with the folder.
                Directory.Delete(dir, true);
            }
        }
    }
}
