/*
 * Starts a Windows Forms desktop program and keeps its run-wide settings in static properties that
 * other code reads. Main fixes the Turkish culture for every thread, then reads command-line
 * switches to load three ini sections and derive database, year, licence, location and file paths.
 * It then copies the log-related values into the static LogSettingsDTO, builds the
 * dependency-injection container and resolves and runs the main form. The order matters: LogSetter
 * and ConfigureServices read the properties that GetIniAndSetDefaultSettings fills, so they must
 * run after it.
 */
using Common.General;
using Common.Logger;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.DataAccess.Abstract;
using Ralvaro.Core.DataAccess.Concrete;
using Ralvaro.Core.Repository.Abstract;
using Ralvaro.Core.Repository.Concrete;
using FenviLin.Forms;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FenviLin
{
    public static class Program
    {
        public static string DBName { get; set; }
        public static bool testMode { get; set; }
        public static string MachineSetNumber { get; set; }
        /// <summary>
        /// Set only by the -ini or -dev switch; without either it stays null and LogSetter hands
        /// null on.
        /// </summary>
        public static string LogPath { get; set; }
        public static string FilePath { get; set; }
        public static string Year { get; set; }
        public static string Location { get; set; }
        public static string DBFullName { get; set; }
        public static string ApplicationVersion { get; set; }
        public static string LisansNo { get; set; }

        //Ini file sections
        private static string GeneralIniFile { get; set; }
        /// <summary>
        /// Strings returned by gMethods.ReadIniFile for the picture and company sections, passed to
        /// the context constructors registered in ConfigureServices.
        /// </summary>
        private static string PictureIniFile { get; set; }
        private static string CompanyIniFile { get; set; }


        //Dependency Injection
        public static IServiceProvider ServiceProvider { get; set; }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as dialogs and the clipboard.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Catches exceptions that escape every handler on any thread and writes them to a
            // crash file before the process ends.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionEventHandler;

            // tr-TR changes number and date formatting and text casing (dotted and dotless i),
            // which is why switch names are lowercased invariantly further down.
            var currentCulture = CultureInfo.CreateSpecificCulture("tr-TR");

            // Mevcut thread'in kültürünü ayarlayın
            Thread.CurrentThread.CurrentUICulture = currentCulture;
            Thread.CurrentThread.CurrentCulture = currentCulture;

            // Varsayılan thread kültürünü ayarlayın
            CultureInfo.DefaultThreadCurrentCulture = currentCulture;
            CultureInfo.DefaultThreadCurrentUICulture = currentCulture;


            // HttpWebRequest-based calls then send a request body at once instead of first waiting
            // for a 100-Continue reply from the server.
            ServicePointManager.Expect100Continue = false;

            // Fills the static settings first; the next two calls read them.
            GetIniAndSetDefaultSettings(args);
            LogSetter();


            ConfigureServices();

            // Product version from the assembly attributes, with a fixed suffix appended.
            ApplicationVersion = Application.ProductVersion + "-v51";


            try
            {
                // GetRequiredService throws rather than returning null when frmMain or any of its
                // constructor dependencies cannot be built, and that exception lands in the catch
                // below. Because it resolves from the root provider, scoped services built here
                // live as long as the provider.
                var formClient = ServiceProvider.GetRequiredService<frmMain>();

                if (formClient != null)
                    Application.Run(formClient);
            }
            catch (Exception ex)
            {
                // Receives exceptions from resolving the form and any that escape
                // Application.Run's message loop.
                ErrorScreen.ExceptionHandler(ex, "$Main", true);
            }

            // Runs after the main form closes: forces a collection and waits for pending
            // finalizers before Main returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        public static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs e)
        {
            // The dots in the time format keep colons out of the file name, and the AM/PM
            // designator comes from the tr-TR culture. WriteAllText overwrites, so two crashes
            // within the same minute leave only the later one's text.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DateTime.Now.ToString("MM.dd.yyyy h.mm tt") + "-Crash.txt"), e.ExceptionObject.ToString());
        }

        /// <summary>
        /// Inile db çalisan sisteme baglantiyi ve programin ini dosyasinin ni okuyarak set eder.
        /// </summary>
        /// <param name="args"></param>
        private static void GetIniAndSetDefaultSettings(string[] args)
        {


            // With no arguments, or any blank one, parsing is skipped and every setting keeps its
            // default.
            if (CheckArgs(args))
            {
                // Every token is visited, values included; a value only acts as a switch if it
                // equals one. For "-ini C:\a\b.ini -set 3", index 0 reads the path, 1 matches
                // nothing, 2 stores "3", and 3 matches nothing.
                for (int i = 0; i < args.Length; i++)
                {
                    // Only the switch name is lowercased, culture-invariantly, so "-INI" matches
                    // under tr-TR too. The value after it keeps its case.
                    string argument = args[i].ToLowerInvariant().Trim();
                    string speceficArgument = string.Empty;
                    // The last token has no follower, so its value stays empty.
                    if (args.Length > i + 1)
                    {
                        speceficArgument = args[i + 1].Trim();
                    }

                    switch (argument)
                    {
                        case "-ini":
                            // The three sections come from the same file; the gMethods values read
                            // just below are taken after these calls.
                            GeneralIniFile = gMethods.ReadIniFile(speceficArgument, Enums.IniType.Genel);
                            CompanyIniFile = gMethods.ReadIniFile(speceficArgument, Enums.IniType.Firma);
                            PictureIniFile = gMethods.ReadIniFile(speceficArgument, Enums.IniType.Resimler);

                            // Program için yukarıda okunan ini dosyaları sonrasında db bağlantısı ve diğer tanımlamalar yapılıyor.
                            DBName = gMethods.dbName;                                                                                         // Bağlantı kurulan veritabanı adı
                            DBFullName = gMethods.dbFullName;
                            Year = gMethods.yil;                                                                                              // Sistemdeki yılı alır.
                            LisansNo = gMethods.lisansNo;                                                                                     // Firmanın sahip oldugu lisans numarasi
                            Location = gMethods.konum;                                                                                        // Konum bilgisi
                            // The log file sits in the ini file's folder, e.g. C:\a\b.ini gives
                            // C:\a\E-Ticaret_log.txt.
                            LogPath = Path.Combine(Path.GetDirectoryName(speceficArgument), "E-Ticaret_log.txt");                        // Log dosyası nerede oluşturulacak.
                            // The directory has no trailing separator; LogSetter adds one before
                            // the rest file name.
                            FilePath = Path.GetDirectoryName(speceficArgument);
                            break;
                        case "-set":
                            // Stored exactly as given after trimming, with no check of its form.
                            MachineSetNumber = speceficArgument;
                            break;
                        case "-dev":
                            // Loads the ini from a fixed local folder instead of a path argument.
                            // If both -dev and -ini are given, whichever comes later overwrites
                            // the shared settings.
                            testMode = true;

                            #region Devolping

                            string devFolder = "092";

                            // The marker file's presence alone chooses which of the two fixed
                            // subfolders is used.
                            if (File.Exists("C:\\WinIceberg\\DevMarker.txt"))
                                devFolder = "001";

                            string testModeTemplate = "C:\\WinIceberg\\Temp\\" + devFolder + "\\Ralvaro E-Ticaret.ini";

                            GeneralIniFile = gMethods.ReadIniFile(testModeTemplate, Enums.IniType.Genel);
                            CompanyIniFile = gMethods.ReadIniFile(testModeTemplate, Enums.IniType.Firma);
                            PictureIniFile = gMethods.ReadIniFile(testModeTemplate, Enums.IniType.Resimler);

                            // Program için yukarıda okunan ini dosyaları sonrasında db bağlantısı ve diğer tanımlamalar yapılıyor.
                            DBName = gMethods.dbName;                                                                                         // Bağlantı kurulan veritabanı adı
                            DBFullName = gMethods.dbFullName;
                            Year = gMethods.yil;                                                                                              // Sistemdeki yılı alır.
                            LisansNo = gMethods.lisansNo;                                                                                     // Firmanın sahip oldugu lisans numarasi
                            Location = gMethods.konum;                                                                                        // Konum bilgisi
                            LogPath = "C:\\WinIceberg\\Temp\\" + devFolder + "\\E-Ticaret_log.txt";                                                // Log dosyası nerede oluşturulacak.
                            FilePath = "C:\\WinIceberg\\Temp\\" + devFolder + "\\";

                            #endregion
                            break;

                        // Unknown switches and value tokens are ignored.
                        default:
                            break;
                    }

                }
            }

        }

        /// <summary>
        /// Returns true only when there is at least one argument and none is null, empty or
        /// whitespace; {"-ini", " "} returns false.
        /// </summary>
        private static bool CheckArgs(string[] args)
        {
            if (args.Length > 0)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    if (string.IsNullOrWhiteSpace(args[i]))
                        return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Settings sinifini olusuran log dll nin iceriginde tutulan gerekli degiskenleri set ediyoruz ki usercontrollerimiz kendi icinden okusun.
        /// </summary>
        private static void LogSetter()
        {
            //Log kaydı alınacak dizin. Konum bilgisi ini den alınıyor.
            LogSettingsDTO.logPath = LogPath;
            LogSettingsDTO.dbFullName = DBFullName;

            #region AssemblyVersion

            // Parses the executing assembly's display name to get its assembly version, which can
            // differ from the product version used for ApplicationVersion.
            AssemblyName assemblyName = new AssemblyName(Assembly.GetExecutingAssembly().ToString());
            LogSettingsDTO.programVersion = assemblyName.Version.ToString();

            #endregion

            // Path.Combine with one argument returns it unchanged, so the path is plain
            // concatenation; with FilePath null the result is just "\E-Ticaret_Rest.txt".
            LogSettingsDTO.restPath = Path.Combine(FilePath + "\\E-Ticaret_Rest.txt");

        }

        /// <summary>
        /// Created by the type initializer before Main runs; after ReadIniFile it carries the
        /// values copied into DBName, Year and the others.
        /// </summary>
        static Methods gMethods { get; set; } = new Methods();

        /// <summary>
        /// Registers each table's data-access class as scoped and its manager as singleton, plus
        /// three context factories, then builds the provider into ServiceProvider.
        /// </summary>
        static void ConfigureServices()
        {
            var services = new ServiceCollection();

            //Çalışacak Olan Ana Form
            services.AddScoped<frmMain>();

            #region "GNL_BAGLANTILARDal"
            // The lambda reads GeneralIniFile when the context is first resolved, not at
            // registration, so the ini values must already be set by then.
            services.AddScoped<IDataContext>(s => new GeneralContext(GeneralIniFile));
            services.AddScoped<IGNL_BAGLANTILARDal, Ef_GNL_BAGLANTILAR_Dal>();
            // A singleton manager keeps the data-access object it receives for the provider's
            // lifetime, and through it that object's context.
            services.AddSingleton<IGNL_BAGLANTILAR_Service, GNL_BAGLANTILAR_Manager>();
            #endregion

            #region "GNL_DOTNETLOGDal"
            services.AddScoped<IGNL_DOTNETLOGDal, Ef_GNL_DOTNETLOG_Dal>();
            services.AddSingleton<IGNL_DOTNETLOG_Service, GNL_DOTNETLOG_Manager>();
            #endregion

            #region "RESIMLERDal"
            // Picture tables get their own context built from the picture ini section.
            services.AddScoped<IPictureContext>(s => new PictureContext(PictureIniFile)); //Resim olaylarına bağlanıyor.
            services.AddScoped<IRESIMLERDal, Ef_RESIMLER_Dal>();
            services.AddSingleton<IRESIMLER_Service, RESIMLER_Manager>();
            #endregion

            #region "GRP_DEPOYERIDal"
            // Company and stock tables share this context built from the company ini section.
            services.AddScoped<ICompanyContext>(s => new ECommerceContext(CompanyIniFile));                             //Firma bilgilerinin belirytildigi dbye baglaniyor.
            services.AddScoped<IGRP_DEPOYERIDal, Ef_GRP_DEPOYERI_Dal>();
            services.AddSingleton<IGRP_DEPOYERI_Service, GRP_DEPOYERI_Manager>();
            #endregion


            #region "ORT_PLANDal"
            services.AddScoped<IORT_PLANDal, Ef_ORT_PLAN_Dal>();
            services.AddSingleton<IORT_PLAN_Service, ORT_PLAN_Manager>();
            #endregion

            #region "ORT_FIRMATANIM"
            services.AddScoped<IORT_FIRMATANIMDal, Ef_ORT_FIRMATANIM_Dal>();
            services.AddSingleton<IORT_FIRMATANIM_Service, ORT_FIRMATANIM_Manager>();
            #endregion

            #region "ORT_KDVTABLO"
            services.AddScoped<IORT_KDVTABLODal, Ef_ORT_KDVTABLO_Dal>();
            services.AddSingleton<IORT_KDVTABLO_Service, ORT_KDVTABLO_Manager>();
            #endregion

            #region "STK_STOKKART"
            services.AddScoped<ISTK_STOKKARTDal, Ef_STK_STOKKART_Dal>();
            services.AddSingleton<ISTK_STOKKART_Service, STK_STOKKART_Manager>();
            #endregion

            #region "STK_STOKKART"
            services.AddScoped<ISTK_STOKKARTDal, Ef_STK_STOKKART_Dal>();
            services.AddSingleton<ISTK_STOKKART_Service, STK_STOKKART_Manager>();
            #endregion

            #region "STK_ETICSTKES"
            services.AddScoped<ISTK_ETICSTKESDal, Ef_STK_ETICSTKES_Dal>();
            services.AddSingleton<ISTK_ETICSTKES_Service, STK_ETICSTKES_Manager>();
            #endregion

            #region "STK_ETICHZRTABLO"
            services.AddScoped<ISTK_ETICHZRTABLODal, Ef_STK_ETICHZRTABLO_Dal>();
            services.AddSingleton<ISTK_ETICHZRTABLO_Service, STK_ETICHZRTABLO_Manager>();
            #endregion

            #region "STK_ETICLOGBASLIK"
            services.AddScoped<ISTK_ETICLOGBASLIKDal, Ef_STK_ETICLOGBASLIK_Dal>();
            services.AddSingleton<ISTK_ETICLOGBASLIK_Service, STK_ETICLOGBASLIK_Manager>();
            #endregion

            #region "STK_ETICLOGSATIR"
            services.AddScoped<ISTK_ETICLOGSATIRDal, Ef_STK_ETICLOGSATIR_Dal>();
            services.AddSingleton<ISTK_ETICLOGSATIR_Service, STK_ETICLOGSATIR_Manager>();
            #endregion

            #region "STK_ETICGONDERIM"
            services.AddScoped<ISTK_ETICGONDERIMDal, Ef_STK_ETICGONDERIM_Dal>();
            services.AddSingleton<ISTK_ETICGONDERIM_Service, STK_ETICGONDERIM_Manager>();
            #endregion

            #region "STK_ETICVARYANT"
            services.AddScoped<ISTK_ETICVARYANTDal, Ef_STK_ETICVARYANT_Dal>();
            services.AddSingleton<ISTK_ETICVARYANT_Service, STK_ETICVARYANT_Manager>();
            #endregion

            #region "STK_STOKBASLIK"
            services.AddScoped<ISTK_STOKBASLIKDal, Ef_STK_STOKBASLIK_Dal>();
            services.AddSingleton<ISTK_STOKBASLIK_Service, STK_STOKBASLIK_Manager>();
            #endregion

            #region "STK_ETICSTKIADE"
            services.AddScoped<ISTK_ETICSTKIADEDal, Ef_STK_ETICSTKIADE_Dal>();
            services.AddSingleton<ISTK_ETICSTKIADE_Service, STK_ETICSTKIADE_Manager>();
            #endregion

            #region "STK_STOKBASLIKRAPOR"
            services.AddScoped<ISTK_STOKBASLIKRAPORDal, Ef_STK_STOKBASLIKRAPOR_Dal>();
            services.AddSingleton<ISTK_STOKBASLIKRAPOR_Service, STK_STOKBASLIKRAPOR_Manager>();
            #endregion

            #region "STK_NEGATIFRAPOR"
            services.AddScoped<ISTK_NEGATIFRAPORDal, Ef_STK_NEGATIFRAPOR_Dal>();
            services.AddSingleton<ISTK_NEGATIFRAPOR_Service, STK_NEGATIFRAPOR_Manager>();
            #endregion

            #region "STK_RENKLER"
            services.AddScoped<ISTK_RENKLERDal, Ef_STK_RENKLER_Dal>();
            services.AddSingleton<ISTK_RENKLER_Service, STK_RENKLER_Manager>();
            #endregion

            #region "STK_BOYUTLAR"
            services.AddScoped<ISTK_BOYUTLARDal, Ef_STK_BOYUTLAR_Dal>();
            services.AddSingleton<ISTK_BOYUTLAR_Service, STK_BOYUTLAR_Manager>();
            #endregion

            // The default build does not validate scopes, so resolving scoped services from the
            // root provider, as Main does, is allowed.
            ServiceProvider = services.BuildServiceProvider();
        }
    }

}
