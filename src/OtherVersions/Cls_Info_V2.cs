/*
 * Loads fixed location, phone and feature-flag values for the installation code held in
 * Cls_Static.iSN, and for most of the codes it fills it stores the province in the application's
 * configuration file. Fill_Info first clears the shared fields through Fill_Info_Blanks. A switch
 * on iSN then picks one Fill_Info_NNNN method, which writes into sSchool_Province and several
 * Cls_Static fields. Most of those branches then pass sSchool_Province through
 * Cls_Static.SEncrypt, store it under the appSettings key "sSchool_Province", save the file and
 * refresh the section. All state is static and shared with Cls_Static, so callers read the results
 * from those fields after Fill_Info returns.
 */
using System.Windows.Forms;
using System.Configuration;

namespace MelvoLio
{
    /// <summary>
    /// Every member is static, so the fields and the open configuration object are shared by all
    /// callers for the life of the process.
    /// </summary>
    class Cls_Info_V2
    {
        /// <summary>
        /// Opens the configuration file of the running executable, not a per-user file, when the
        /// type is first used. It is declared before settings because static initializers run in
        /// textual order and settings reads config.
        /// </summary>
        static Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
        /// <summary>
        /// Holds the appSettings collection taken from config at type initialisation. Writing a
        /// Value through it marks config as modified, and that change is what config.Save with
        /// ConfigurationSaveMode.Modified later writes to disk.
        /// </summary>
        static KeyValueConfigurationCollection settings = config.AppSettings.Settings;

        /// <summary>
        /// Holds the plain province text of the current installation. This is the only value the
        /// class writes to the configuration file, and the file receives the SEncrypt result rather
        /// than this text.
        /// </summary>
        public static string sSchool_Province;

        /// <summary>
        /// Returns true only when iSN matches a case that calls a fill method. It returns false
        /// both for codes that have their own case and for codes not listed at all. For example,
        /// iSN 1040 fills the fields, writes the encrypted province and returns true; iSN 1060
        /// returns false with the fields blank; iSN 9999 falls out of the switch to the final
        /// false.
        /// </summary>
        public static bool Fill_Info()
        {
            // Runs before the switch, so a false result leaves the cleared values rather than
            // those of an earlier call. Only the fields reset there are cleared; the other
            // Cls_Static flags keep whatever they held before.
            Fill_Info_Blanks();
            // Each case has one of three shapes: return false at once; fill, save and return true;
            // or fill and return true without touching the configuration file, as cases 2120 and
            // 2170 do.
            switch (Cls_Static.iSN) 
            {
                // Cases that only return false make no fill call, so the caller sees the blank
                // values set by Fill_Info_Blanks.
                case 1010:
                    return false;
                
                case 1020:
                    return false;
                case 1040:
                    // The fill runs before the save, so the value written below is whatever this
                    // call has just put into sSchool_Province.
                    Fill_Info_1040();
                    // The key must already exist in the appSettings section, because the
                    // collection indexer yields null for a missing key and setting Value on it
                    // then throws. The stored text is the SEncrypt result, not the plain province.
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    // Writes only the modified parts back to disk. If the file cannot be written,
                    // the exception leaves Fill_Info before true is returned.
                    config.Save(ConfigurationSaveMode.Modified);
                    // Drops the cached appSettings section, so later ConfigurationManager reads
                    // load the value just saved instead of the one read at startup.
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    // From here on config stays null for the rest of the process, while settings
                    // still refers to the old collection. A later call that reaches any saving
                    // case would meet a null reference at config.Save, so only the first saving
                    // call per process completes.
                    config = null;
                    return true;
                case 1060:
                    return false;
                case 1070:
                    Fill_Info_1070();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 1080:
                    return false;
                case 1090:
                    return false;
                case 1100:
                    return false;
                case 1110:
                    return false;
                case 1120:
                    return false;
                case 1130:
                    return false;
                case 1140:
                    return false;
                case 1150:
                    return false;
                case 1160:
                    return false;
                case 1170:
                    Fill_Info_1170();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 1180:
                    return false;
                case 1190:
                    return false;
                case 1200:
                    Fill_Info_1200();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 1210:
                    return false;
                case 1220:
                    return false;
                case 1230:
                    return false;
                case 1250:
                    return false;
                case 1260:
                    return false;
                case 1270:
                    Fill_Info_1270();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                
                case 1290:
                    Fill_Info_1290();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 1300:
                    Fill_Info_1300();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 1310:
                    Fill_Info_1310();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                
                case 1500:
                    return false;

                // In the 2000 range the cases follow the same shapes as in the 1000 range. The
                // fill methods for 2010, 2020 and 2070 are the only ones in the class that change
                // Cls_Static.asAAUSER.
                case 2010:
                    Fill_Info_2010();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 2020:
                    Fill_Info_2020();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;

                case 2030:
                    return false;
                case 2050:
                    Fill_Info_2050();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                case 2060:
                    Fill_Info_2060();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                 case 2070:
                    Fill_Info_2070();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                 case 2080:
                    return false;
                 case 2100:
                    return false;
                 case 2110:
                    return false;
                 case 2120:
                    // Fills the fields and returns true, but writes nothing to the configuration
                    // file, so the stored province keeps its earlier value. Because config is not
                    // nulled here, a later saving call can still complete.
                    Fill_Info_2120();
                    return true;
                 case 2130:
                    return false;
                 case 2140:
                    return false;
                 case 2150:
                    Fill_Info_2150();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;

                 case 2160:
                    Fill_Info_2160();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                 case 2170:
                    // Same shape as case 2120: the fields are filled in memory, nothing is saved
                    // and config is left untouched.
                    Fill_Info_2170();
                    return true;
                 case 2180:
                    return false;
                 case 2190:
                    return false;
                 case 2200:
                    return false;
                 case 2210:
                    Fill_Info_2210();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                 case 2220:
                    return false;
                 case 2230:
                    return false;
                 case 2240:
                    Fill_Info_2240();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
                 case 2250:
                    return false;
                 case 2260:
                    return false;
                 case 2270:
                    return false;
                 case 2280:
                    return false;
                 case 2290:
                    return false;
                 case 2300:
                    return false;
                 case 2310:
                    return false;
                 case 2320:
                    return false;
                 case 2330:
                    Fill_Info_2330();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;

                 // The only case outside the 1000 and 2000 ranges; it saves in the same way as the
                 // other saving cases.
                 case 4010:
                    Fill_Info_4010();
                    settings["sSchool_Province"].Value = Cls_Static.SEncrypt(sSchool_Province);    //sSchool_Province
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);
                    config = null;
                    return true;
            }
            // Reached only when iSN matches no case label, because every listed case returns
            // before this point.
            return false;
        }

        /// <summary>
        /// Resets the strings and the two visibility flags to a common baseline before any fill
        /// method runs. bMAandBudget, b_Rep_Namouzaj01_Multi and asAAUSER are not reset here, so a
        /// value set by an earlier call carries into a later call that does not set them.
        /// </summary>
        private static void Fill_Info_Blanks()
        {
            // Uses an empty string rather than null, so every code that returns false leaves
            // non-null text in the province and location fields.
            sSchool_Province = "";
            Cls_Static.sSchool_Area = "";
            Cls_Static.sSchool_City = "";
            Cls_Static.sSchool_Tel = "";
            Cls_Static.sChairman_MA = "";
            Cls_Static.sDeputy_MA = "";
            Cls_Static.sAmin_Sandouk_MA = "";
            Cls_Static.sAmin_Sir_MA = "";
            //-----------------------------------//
            Cls_Static.bVis_MDI_FileUsers = false;
            // Among the fill methods only Fill_Info_2330 sets this flag back to true. No fill
            // method sets bVis_MDI_FileUsers, so after Fill_Info that flag is always false.
            Cls_Static.bVis_MDI_butBankFees = false;
        }
        /// <summary>
        /// Shows the fullest shape: four strings plus both flags. Case 1040 then saves the province
        /// because it is a saving case.
        /// </summary>
        private static void Fill_Info_1040()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "عكار";
            Cls_Static.sSchool_City = "تل عباس";
            Cls_Static.sSchool_Tel = "06/000101";
            // This flag is only ever assigned true in this class and is never cleared, so once any
            // fill method sets it, it stays true for the rest of the process.
            Cls_Static.bMAandBudget = true;
            // Follows the same one-way rule as bMAandBudget: the class sets it to true here and
            // never resets it.
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        private static void Fill_Info_1060()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "الميناء";
            Cls_Static.sSchool_Tel = "06/000102";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Sets only the four strings, so bMAandBudget and b_Rep_Namouzaj01_Multi keep the values
        /// they had before Fill_Info was called.
        /// </summary>
        private static void Fill_Info_1070()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "زغرتا";
            Cls_Static.sSchool_City = "زغرتا";
            Cls_Static.sSchool_Tel = "06/000103";
        }
        private static void Fill_Info_1160()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "وادي النحلة";
            Cls_Static.sSchool_Tel = "06000104";
            Cls_Static.bMAandBudget = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        /// <summary>
        /// Sets both flags, and its province differs from the other methods reached through saving
        /// cases in the 1000 range.
        /// </summary>
        private static void Fill_Info_1170()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "ضبيه";
            Cls_Static.sSchool_Tel = "04000105";
            Cls_Static.bMAandBudget = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
            
        }
        private static void Fill_Info_1200()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "الكورة";
            Cls_Static.sSchool_City = "برسا";
            Cls_Static.sSchool_Tel = "06000106";
        }
        private static void Fill_Info_1230()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "بخعون";
            Cls_Static.sSchool_Tel = "06000107";
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        private static void Fill_Info_1250()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "مراح السراج";
            Cls_Static.sSchool_Tel = "06000108";
        }
        private static void Fill_Info_1260()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "ابي سمراء";
            Cls_Static.sSchool_Tel = "06109";
        }
        private static void Fill_Info_1270()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "إيزال";
            Cls_Static.sSchool_Tel = "06000110";
        }
        
        /// <summary>
        /// Sets only the four strings, like Fill_Info_1070 and Fill_Info_1200, leaving every flag
        /// as it was.
        /// </summary>
        private static void Fill_Info_1290()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "طرابلس";
            Cls_Static.sSchool_Tel = "06000111";
        }
        private static void Fill_Info_1300()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "عكار";
            Cls_Static.sSchool_City = "فنيدق";
            Cls_Static.sSchool_Tel = "06000112";
            Cls_Static.bMAandBudget = true;
            
        }


        /// <summary>
        /// Among the flags it sets only bMAandBudget, like Fill_Info_1300.
        /// </summary>
        private static void Fill_Info_1310()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "الكورة";
            Cls_Static.sSchool_City = "راس مسقا";
            Cls_Static.sSchool_Tel = "06000113";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Reached through a saving case. Besides the location strings and bMAandBudget, it also
        /// clears asAAUSER.
        /// </summary>
        private static void Fill_Info_2010()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "القبة";
            // The phone field is free text whose layout varies between methods: here it holds two
            // space-separated numbers with a trailing space. Elsewhere the prefix comes before or
            // after the number, with or without a separator, or the field is empty.
            Cls_Static.sSchool_Tel = "000114  06/000115 ";
            Cls_Static.bMAandBudget = true;
            // Sets asAAUSER to null, unlike 2020 and 2070, which replace it with a new array. For
            // every other code, Fill_Info leaves asAAUSER as it was.
            Cls_Static.asAAUSER = null;
        }
        private static void Fill_Info_2020()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "طرابلس";
            Cls_Static.sSchool_Tel = "000116  06";
            Cls_Static.bMAandBudget = true;
            Cls_Static.asAAUSER = null;
            // Builds a 2 by 2 string array whose row 0 holds two empty strings and whose row 1
            // holds two non-empty strings. The null assignment just above is replaced at once, so
            // after this method asAAUSER is always this new array.
            Cls_Static.asAAUSER = new string[2, 2] { { "", "" }, { "USER", "PASSWORD_PLACEHOLDER" } };
        }
        /// <summary>
        /// Reached through a saving case, so its province is written to the configuration file even
        /// though the phone stays empty.
        /// </summary>
        private static void Fill_Info_2050()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "طرابلس";
            // Assigns the same empty value Fill_Info_Blanks already set, so the phone reads as
            // empty for this code.
            Cls_Static.sSchool_Tel = "";
        }
        private static void Fill_Info_2060()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "ميناء طرابلس";
            Cls_Static.sSchool_Tel = "000117  06";
        }
        /// <summary>
        /// Sets the same asAAUSER array as Fill_Info_2020, together with bMAandBudget. Its
        /// province, area and city strings are identical to those of Fill_Info_1300.
        /// </summary>
        private static void Fill_Info_2070()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "عكار";
            Cls_Static.sSchool_City = "فنيدق";
            Cls_Static.sSchool_Tel = "000118  06";
            Cls_Static.bMAandBudget = true;
            Cls_Static.asAAUSER = null;
            Cls_Static.asAAUSER = new string[2, 2] { { "", "" }, { "USER", "PASSWORD_PLACEHOLDER" } };
        }
        private static void Fill_Info_2080()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "ميناء طرابلس";
            Cls_Static.sSchool_Tel = "000119 06";
            
        }
        private static void Fill_Info_2100()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "المنية";
            Cls_Static.sSchool_Tel = "000120  06";
        }
        private static void Fill_Info_2110()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "طرابلس";
            Cls_Static.sSchool_Tel = "06000121";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Called from the non-saving case 2120, so its province reaches only the in-memory field
        /// and never the configuration file.
        /// </summary>
        private static void Fill_Info_2120()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "الكورة";
            Cls_Static.sSchool_City = "كفرحاتا الكورة";
            Cls_Static.sSchool_Tel = "000122  06";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2130()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "عكار";
            Cls_Static.sSchool_City = "الحيصة";
            Cls_Static.sSchool_Tel = "000123  06";
        }
        private static void Fill_Info_2140()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "عكار";
            Cls_Static.sSchool_City = "ببنين";
            Cls_Static.sSchool_Tel = "";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Sets bMAandBudget but not b_Rep_Namouzaj01_Multi, so that flag keeps any true left by an
        /// earlier call.
        /// </summary>
        private static void Fill_Info_2150()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "البوشرية";
            Cls_Static.sSchool_Tel = "01000124";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2160()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "بيت مري";
            Cls_Static.sSchool_Tel = "04000125";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Called from the non-saving case 2170; like Fill_Info_2120, its province is kept in
        /// memory only.
        /// </summary>
        private static void Fill_Info_2170()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "جديدة المتن";
            Cls_Static.sSchool_Tel = "01000126";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2180()
        {
            Cls_Static.sSchool_Area = "";
            Cls_Static.sSchool_City = "";
            Cls_Static.sSchool_Tel = "";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2190()
        {
            Cls_Static.sSchool_Area = "";
            Cls_Static.sSchool_City = "";
            Cls_Static.sSchool_Tel = "";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2200()
        {
            sSchool_Province = "بيروت";
            Cls_Static.sSchool_Area = "بيروت";
            Cls_Static.sSchool_City = "بيروت";
            Cls_Static.sSchool_Tel = "";
            Cls_Static.bMAandBudget = true;
        }
        /// <summary>
        /// Its province, area and city strings match those of Fill_Info_1070, but it also sets
        /// bMAandBudget, which Fill_Info_1070 leaves alone.
        /// </summary>
        private static void Fill_Info_2210()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "زغرتا";
            Cls_Static.sSchool_City = "زغرتا";
            Cls_Static.sSchool_Tel = "06000127";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2220()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "المنية الضنية";
            Cls_Static.sSchool_City = "طاران";
            Cls_Static.sSchool_Tel = "06000128";
        }
        private static void Fill_Info_2230()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "البترون";
            Cls_Static.sSchool_City = "شكا";
            Cls_Static.sSchool_Tel = "000129  06";
        }
        /// <summary>
        /// Its province, area, city and flags are identical to those of Fill_Info_1170; only the
        /// phone text differs.
        /// </summary>
        private static void Fill_Info_2240()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "ضبيه";
            Cls_Static.sSchool_Tel = "000130 04";
            Cls_Static.bMAandBudget = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;

        }
        private static void Fill_Info_2280()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "طرابلس";
            Cls_Static.sSchool_Tel = "000131 06";
            Cls_Static.bMAandBudget = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        private static void Fill_Info_2300()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "زغرتا";
            Cls_Static.sSchool_City = "سبعل";
            Cls_Static.sSchool_Tel = "06000132";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2310()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "الزلقا";
            Cls_Static.sSchool_Tel = "01000133";
            Cls_Static.bMAandBudget = true;
        }
        private static void Fill_Info_2320()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "طرابلس";
            Cls_Static.sSchool_City = "ميناء طرابلس";
            Cls_Static.sSchool_Tel = "000117  06";
            Cls_Static.bMAandBudget = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;

        }
        /// <summary>
        /// The only fill method that sets bVis_MDI_butBankFees, so 2330 is the only code for which
        /// Fill_Info leaves that flag true. It also sets both one-way flags.
        /// </summary>
        private static void Fill_Info_2330()
        {
            sSchool_Province = "جبل لبنان";
            Cls_Static.sSchool_Area = "المتن";
            Cls_Static.sSchool_City = "انطلياس";
            Cls_Static.sSchool_Tel = "000134 04";
            Cls_Static.bMAandBudget = true;
            Cls_Static.bVis_MDI_butBankFees = true;
            Cls_Static.b_Rep_Namouzaj01_Multi = true;
        }

        /// <summary>
        /// Reached through the only saving case outside the 1000 and 2000 ranges. It sets the four
        /// strings and bMAandBudget, and leaves b_Rep_Namouzaj01_Multi untouched.
        /// </summary>
        private static void Fill_Info_4010()
        {
            sSchool_Province = "لبنان الشمالي";
            Cls_Static.sSchool_Area = "زغرتا";
            Cls_Static.sSchool_City = "سبعل";
            Cls_Static.sSchool_Tel = "03000135";
            Cls_Static.bMAandBudget = true;
        }
    }
}
