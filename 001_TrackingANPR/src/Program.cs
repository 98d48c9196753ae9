/*
 * Starts the application and keeps process-wide settings as public static fields that any code in
 * the program can read or change. Main sets up Windows Forms rendering, initialises the registry
 * and INI helpers under the application name, then runs the single main form until it closes. Any
 * exception thrown on that path ends the run and is shown to the user in a message box.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TGMTcs;
using TGMTcontrols;

namespace TrackingANPR
{
   static class Program
   {
      /// <summary>
      /// One switch per camera slot, numbered 0 through 8; every slot starts disabled.
      /// </summary>
      public static bool enableCamera0 = false;
      public static bool enableCamera1 = false;
      public static bool enableCamera2 = false;
      public static bool enableCamera3 = false;
      public static bool enableCamera4 = false;
      public static bool enableCamera5 = false;
      public static bool enableCamera6 = false;
      public static bool enableCamera7 = false;
      public static bool enableCamera8 = false;
      public static int minLength = 6;
      public static bool autoWarp = true;
      /// <summary>
      /// Model and class-list paths are relative, and the model input size defaults to 1024 by
      /// 1024.
      /// </summary>
      public static string weightPath = "model/best_plateSegment.onnx";
      public static string classesPath = "model/plate.names";
      public static int inputWidth = 1024;
      public static int inputHeight = 1024;
      public static int maxReader = 4;
      public static int limitVRAM = 1024;
      public static bool enableHardwareDecoding = true;
      public static float minQuadScore = 0.7f;
      public static float minTextScore = 0.8f;
      public static int numResult = 50;
      public static bool checkMinArea = true;
      public static int minArea = 3000;
      public static float EXPAND_RATIO = 1.5f;
      public static bool enableSuperResolution = false;
      public static bool checkDuplicate = false;
      public static int secondDuplicate = 60;
      public static bool enableTracking = false;
      public static float trackThresh = 0.25f;
      public static int trackBuffer = 30;
      public static float matchThresh = 0.8f;
      public static int maxAge = 10;

      public static List<bool> availables = new List<bool>();

      public static bool showError = false;
      public static string title = "";
      /// <summary>
      /// Left null until some code assigns them, so reading them earlier throws a
      /// NullReferenceException.
      /// </summary>
      public static List<string> cameras;
      public static List<string> ways;

      /// <summary>
      /// Verbatim string, so the trailing backslash is literal and is not an escape.
      /// </summary>
      public static string saveDir = @"images\";
      public static string delimiter = ";";
      public static int delay = 100;
      public static bool drawOutput = false;

      public static bool enableEmail = false;
      public static TGMTemail mailer;
      public static string emailSender;
      public static string passwordSender;
      public static string emailReceiver;
      public static int reportHour = 0;
      public static int reportMinute = 0;

      public static bool enableCloud = false;
      public static string host = "https://parking-cloud.example";
      public static string emailCloud = "";
      public static string secretKey = "";
      public static string parkName = "";

      public static string sound_newAppear = @"sound\DING.mp3";
      public static bool enableSound = false;


      public static bool inited = false;
      /// <summary>
      /// Starts as "Single" unless other code replaces it.
      /// </summary>
      public static string method = "Single";      //default

      public static bool enableDeleteOldData = false;
      public static int numDayDeleteOldData = 365;

      public static TrackingANPR.SQL.User user = null;

      /// <summary>
      /// Hàm chính
      /// </summary>
      [STAThread]
      static void Main()
      {
         // Both rendering calls have to run before any window is created, which is why they come
         // first in Main.
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault(false);

         try
         {
            // Runs inside the try, before the main form is obtained, so a failure during setup is
            // reported the same way as a failure from the form.
            TGMTregistry.GetInstance().Init("TrackingANPR");
            TGMTini.GetInstance().LoadConfig("config.ini", "TrackingANPR");

            // Blocks until the main form closes; the form passed to the message loop comes from
            // FormMain.GetInstance.
            Application.Run(FormMain.GetInstance());
         }
         catch (Exception ex)
         {
            // Shows only the exception message and then lets Main return, which ends the process.
            MessageBox.Show(ex.Message, "Liên hệ: 0900.000.000");
         }
      }
   }
}
