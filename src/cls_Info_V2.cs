/*
 * Writes per-installation details into the shared static class cls_Static, chosen by the number
 * already held in cls_Static.iSN. Fill_Info is the entry point: it first runs Fill_Info_Blanks to
 * reset the location and telephone fields, director gender, four legacy names and two MDI
 * visibility flags, then a switch runs at most one numbered fill method. That method writes
 * province, area, city and telephone, and for some numbers also school name, director, gender, the
 * asAAUSER array and report or budget flags. The bool result only says whether a numbered method
 * ran; callers read the values from cls_Static afterwards. Fields that the reset skips keep
 * whatever value they had before the call.
 */
namespace MelvoLio
{
    /// <summary>
    /// Has only static members and no fields, so it keeps no state of its own; every value it
    /// writes lives in cls_Static.
    /// </summary>
    class cls_Info_V2
    {
        /// <summary>
        /// Returns true only for numbers whose case calls a fill method. Example: iSN 1070 runs
        /// Fill_Info_Blanks, then Fill_Info_1070, and returns true; iSN 1010 returns false with
        /// only the reset applied.
        /// </summary>
        public static bool Fill_Info() 
        {
            // The reset has to run before the switch because the numbered methods assign only the
            // fields they use; without it a province or the bank-fee flag from an earlier call
            // would carry over to the new number.
            Fill_Info_Blanks();

            // Every case either returns false straight away or calls one method and returns true,
            // so no case falls through into another.
            switch (cls_Static.iSN)
            {
                case 1010: return false;
                case 1020: return false;
                case 1040: Fill_Info_1040(); return true;
                case 1060: return false;
                case 1070: Fill_Info_1070(); return true;
                case 1080: return false;
                case 1090: return false;
                case 1100: return false;
                case 1110: return false;
                case 1120: return false;
                case 1130: return false;
                case 1140: return false;
                case 1150: return false;
                case 1160: return false;
                case 1170: Fill_Info_1170(); return true;
                case 1180: return false;
                case 1190: return false;
                
                case 1200: Fill_Info_1200(); return true;                
                
                case 1210: return false;
                case 1220: return false;
                case 1230: return false;
                
                case 1250: return false;
                case 1260: return false;
                case 1270: Fill_Info_1270(); return true;
                
                case 1290: Fill_Info_1290(); return true;
                case 1300: Fill_Info_1300(); return true;
                case 1310: Fill_Info_1310(); return true;

                //=================
                case 1500: return false;

                case 2010: Fill_Info_2010(); return true;
                case 2020: Fill_Info_2020(); return true;
                case 2030: return false;
                case 2050: Fill_Info_2050(); return true;
                case 2060: Fill_Info_2060(); return true;
                case 2070: Fill_Info_2070(); return true;
                case 2080: return false;
                case 2100: return false;
                case 2110: return false;
                case 2120: Fill_Info_2120(); return true;
                case 2130: return false;
                case 2140: return false;
                case 2150: Fill_Info_2150(); return true;
                case 2160: Fill_Info_2160(); return true;
                case 2170: Fill_Info_2170(); return true;
                case 2180: return false;
                case 2190: return false;
                case 2200: return false;
                case 2210: Fill_Info_2210(); return true;
                case 2220: return false;
                case 2230: return false;
                case 2240: Fill_Info_2240(); return true;
                case 2250: return false;
                case 2260: return false;
                case 2270: return false;
                case 2280: return false;
                case 2290: return false;
                case 2300: return false;
                case 2310: return false;
                case 2320: return false;
                case 2330: Fill_Info_2330(); return true;

                //======================
                case 4010: Fill_Info_4010(); return true;
            }
            // Reached for any number without a case label, for example 1240 or 9999, and gives the
            // same result as an explicit false case.
            return false;
        }

        //****************************************
        private static void Fill_Info_Blanks()
        {
            // The reset covers only these location fields, sDirector_Gender, the legacy names and
            // the two flags. sDirector, sSchoolName, bMAandBudget, b_Rep_Namouzaj01_Multi and
            // asAAUSER are left alone, so a fill method that skips one of them inherits its
            // earlier value.
            cls_Static.sSchool_Province = "";
            cls_Static.sSchool_Area = "";
            cls_Static.sSchool_City = "";
            cls_Static.sSchool_Tel = "";

            // Fill methods set this to "F" or "M" or leave it alone; a method that does not assign
            // it, such as Fill_Info_1070, leaves it empty after this reset.
            cls_Static.sDirector_Gender = "";

            //------------------------
            //legace
            cls_Static.sChairman_MA = "";
            // These names are only ever cleared in this class; no fill method gives them a value.
            cls_Static.sDeputy_MA = "";
            cls_Static.sAmin_Sandouk_MA = "";
            cls_Static.sAmin_Sir_MA = "";
            // Both flags start false on every call. bVis_MDI_butBankFees is turned back on only by
            // Fill_Info_2330, and bVis_MDI_FileUsers stays false for every number handled here.
            cls_Static.bVis_MDI_FileUsers = false;
            cls_Static.bVis_MDI_butBankFees = false;
        }

        //*****************************************
        private static void Fill_Info_1040()
        {
            // Blanks sDirector while setting a gender of "F"; the two fields are written
            // independently.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "عكار";
            cls_Static.sSchool_City = "تل عباس";
            cls_Static.sSchool_Tel = "06/000001";

            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "F";

            // bMAandBudget and b_Rep_Namouzaj01_Multi are only ever assigned true in this class,
            // so once a call sets them, a later call for a number that does not set them leaves
            // them true.
            cls_Static.bMAandBudget = true;

            //new source
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_1060()
        {
            // Sets location, telephone and bMAandBudget but not sDirector or
            // b_Rep_Namouzaj01_Multi, so both of those keep their earlier values.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "الميناء";
            cls_Static.sSchool_Tel = "06/000002";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_1070()
        {
            // Writes only the four location and telephone fields; sDirector, sSchoolName,
            // bMAandBudget and b_Rep_Namouzaj01_Multi keep whatever cls_Static already held.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "زغرتا";
            cls_Static.sSchool_City = "زغرتا";
            cls_Static.sSchool_Tel = "06/000003";
        }
        //*****************************************
        private static void Fill_Info_1160()
        {
            // Telephone text is stored exactly as given, with or without a slash depending on the
            // method; nothing here normalises the format.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "وادي النحلة";
            cls_Static.sSchool_Tel = "06000004";

            cls_Static.bMAandBudget = true;

            //new source
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_1170()
        {
            // Sets the same two flags as Fill_Info_1040, turning on both bMAandBudget and
            // b_Rep_Namouzaj01_Multi.
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "ضبيه";
            cls_Static.sSchool_Tel = "04000005";

            cls_Static.bMAandBudget = true;

            //new source
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_1200()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "الكورة";
            cls_Static.sSchool_City = "برسا";
            cls_Static.sSchool_Tel = "06000006";
            // Sets a director name without a gender, so sDirector_Gender stays at the empty value
            // left by the reset.
            cls_Static.sDirector = "زياد فادي نصر";
        }
        //*****************************************
        private static void Fill_Info_1230()
        {
            // The only method in this class that turns on b_Rep_Namouzaj01_Multi without also
            // setting bMAandBudget.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "بخعون";
            cls_Static.sSchool_Tel = "06000007";

            //new source
            cls_Static.b_Rep_Namouzaj01_Multi = true;

        }
        //*****************************************
        private static void Fill_Info_1250()
        {
            // Like Fill_Info_1070, writes location and telephone only.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "مراح السراج";
            cls_Static.sSchool_Tel = "06000008";
        }
        //*****************************************
        private static void Fill_Info_1260()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "ابي سمراء";
            cls_Static.sSchool_Tel = "06000009";

        }
        //*****************************************
        private static void Fill_Info_1270()
        {
            // Reached from the switch; since it assigns no director, sDirector carries over from
            // before the call.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "إيزال";
            cls_Static.sSchool_Tel = "06000010";
        }
        //*****************************************
        private static void Fill_Info_1290()
        {
            // Area and city get the same string here but stay separate fields in cls_Static.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "طرابلس";
            cls_Static.sSchool_Tel = "06000011";

        }
        //*****************************************
        private static void Fill_Info_1300()
        {
            // Sets a director and bMAandBudget but not sDirector_Gender, which therefore stays
            // empty after the reset.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "عكار";
            cls_Static.sSchool_City = "فنيدق";
            cls_Static.sSchool_Tel = "06000012";
            cls_Static.sDirector = "طارق باسم رزق";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_1310()
        {
            // Same set of fields as Fill_Info_1300: location, telephone, director and
            // bMAandBudget, with no gender.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "الكورة";
            cls_Static.sSchool_City = "راس مسقا";
            cls_Static.sSchool_Tel = "06000013";
            cls_Static.sDirector = "منى جورج حبيب";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2010()
        {
            // Like most 2000-series methods it assigns sDirector explicitly, so no name from an
            // earlier number survives.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "القبة";
            // The telephone text contains spaces and a slash and ends with a space; it is stored
            // as is, with no trimming.
            cls_Static.sSchool_Tel = "000014  06/000015 ";
            cls_Static.sDirector = "نبيل حداد";

            cls_Static.bMAandBudget = true;

            //خصوصي
            cls_Static.asAAUSER = null;
        }
        //*****************************************
        private static void Fill_Info_2020()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "طرابلس";
            cls_Static.sSchool_Tel = "000016  06";
            cls_Static.sDirector = "فادي عون";

            cls_Static.bMAandBudget = true;
                        
            //خصوصي
            cls_Static.asAAUSER = null;
            // Replaces asAAUSER with a new 2x2 string array built inline. Numbers whose fill
            // method does not touch asAAUSER keep whatever array or null it held before.
            cls_Static.asAAUSER = new string[,] { { "", "" }, { "USER", "PASSWORD_PLACEHOLDER" } };
        }
        //*****************************************
        private static void Fill_Info_2050()
        {
            // Leaves sDirector unassigned; Fill_Info_2320 is the only other 2000-series method
            // that does so.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "طرابلس";
            // Telephone is set to an empty string explicitly, the same value the reset already
            // gave it.
            cls_Static.sSchool_Tel = "";
        }
        //*****************************************
        private static void Fill_Info_2060()
        {
            // Assigns sDirector before the location fields; the order does not matter because each
            // line writes a separate field.
            cls_Static.sDirector = "سهى كريم بدر";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "ميناء طرابلس";
            cls_Static.sSchool_Tel = "000017  06";
        }
        //*****************************************
        private static void Fill_Info_2070()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "عكار";
            cls_Static.sSchool_City = "فنيدق";
            cls_Static.sSchool_Tel = "000018  06";
            cls_Static.sDirector = "وليد سمير زين";

            cls_Static.bMAandBudget = true;

            //خصوصي
            cls_Static.asAAUSER = null;
            // Follows the same pattern as Fill_Info_2020: cleared to null, then given a fresh 2x2
            // array, so the array is what remains in cls_Static.
            cls_Static.asAAUSER = new string[,] { { "", "" }, { "USER", "PASSWORD_PLACEHOLDER_2" } };
        }
        //*****************************************
        private static void Fill_Info_2080()
        {
            // Sets director and location but no flags, so bMAandBudget keeps its earlier value.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "ميناء طرابلس";
            cls_Static.sSchool_Tel = "000019 06";
            cls_Static.sDirector = "لينا فؤاد سليم";
        }
        //*****************************************
        private static void Fill_Info_2100()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "المنية";
            cls_Static.sSchool_Tel = "000020  06";
            cls_Static.sDirector = "جمال رامي شريف";
        }
        //*****************************************
        private static void Fill_Info_2110()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "طرابلس";
            cls_Static.sSchool_Tel = "06000021";
            // Assigning an empty sDirector matters because Fill_Info_Blanks does not clear it;
            // without this line a name from a previous number would remain.
            cls_Static.sDirector = "";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2120()
        {
            // Sets director, location and bMAandBudget, but no gender, so sDirector_Gender stays
            // empty.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "الكورة";
            cls_Static.sSchool_City = "كفرحاتا الكورة";
            cls_Static.sSchool_Tel = "000022  06";
            cls_Static.sDirector = "دينا وائل نصار";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2130()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "عكار";
            cls_Static.sSchool_City = "الحيصة";
            cls_Static.sSchool_Tel = "000023  06";
            cls_Static.sDirector = "هاني ماهر عبود";
        }
        //*****************************************
        private static void Fill_Info_2140()
        {
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "عكار";
            cls_Static.sSchool_City = "ببنين";
            cls_Static.sSchool_Tel = "";
            cls_Static.sDirector = "";
            // Gives a gender of "M" with an empty director name; gender is set whatever sDirector
            // holds.
            cls_Static.sDirector_Gender = "M";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2150()
        {
            // sSchoolName is assigned by this method, most methods after it, and Fill_Info_4010.
            // Earlier methods never touch it, and the reset does not clear it.
            cls_Static.sSchoolName = "مدرسة نموذج 1";
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "البوشرية";
            cls_Static.sSchool_Tel = "01000024";
            cls_Static.sDirector = "ربيع شادي فارس";

            cls_Static.bMAandBudget = true;

        }
        //*****************************************
        private static void Fill_Info_2160()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 2";

            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "بيت مري";
            cls_Static.sSchool_Tel = "04000025";
            cls_Static.sDirector = "";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2170()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 3";
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "جديدة المتن";
            cls_Static.sSchool_Tel = "01000026";
            cls_Static.sDirector = "نور حلبي";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2180()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 4";

            // Sets location and telephone to the values the reset already left, and also clears
            // sDirector, which the reset does not.
            cls_Static.sSchool_Province = "";
            cls_Static.sSchool_Area = "";
            cls_Static.sSchool_City = "";
            cls_Static.sSchool_Tel = "";
            cls_Static.sDirector = "";


            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2190()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 5";

            // Same field set and values as Fill_Info_2180 apart from the school name.
            cls_Static.sSchool_Province = "";
            cls_Static.sSchool_Area = "";
            cls_Static.sSchool_City = "";
            cls_Static.sSchool_Tel = "";
            cls_Static.sDirector = "";


            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2200()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 6";

            // The same string goes into province, area and city.
            cls_Static.sSchool_Province = "بيروت";
            cls_Static.sSchool_Area = "بيروت";
            cls_Static.sSchool_City = "بيروت";
            cls_Static.sSchool_Tel = "";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "";
            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2210()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 7";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "زغرتا";
            cls_Static.sSchool_City = "زغرتا";
            cls_Static.sSchool_Tel = "06666666";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2220()
        {
            // Sets no flag and no gender, so bMAandBudget and b_Rep_Namouzaj01_Multi keep earlier
            // values and sDirector_Gender stays empty.
            cls_Static.sSchoolName = "مدرسة نموذج 8";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "المنية الضنية";
            cls_Static.sSchool_City = "طاران";
            cls_Static.sSchool_Tel = "06000027";
            cls_Static.sDirector = "عمر سامي حمود";
        }
        //*****************************************
        private static void Fill_Info_2230()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 9";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "البترون";
            cls_Static.sSchool_City = "شكا";
            cls_Static.sSchool_Tel = "000028  06";
            cls_Static.sDirector = "";
        }
        //*****************************************
        private static void Fill_Info_2240()
        {
            // Assigns every field the other fill methods use except asAAUSER and
            // bVis_MDI_butBankFees.
            cls_Static.sSchoolName = "مدرسة نموذج 10";
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "ضبيه";
            cls_Static.sSchool_Tel = "000029 04";
            cls_Static.sDirector = "رنا صليبا";
            cls_Static.sDirector_Gender = "F";

            cls_Static.bMAandBudget = true;

            //new source            
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_2280()
        {
            // Empty director with gender "M", plus both bMAandBudget and b_Rep_Namouzaj01_Multi
            // turned on.
            cls_Static.sSchoolName = "مدرسة نموذج 11";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "طرابلس";
            cls_Static.sSchool_Tel = "000030 06";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "M";

            cls_Static.bMAandBudget = true;

            //new source            
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_2300()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 12";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "زغرتا";
            cls_Static.sSchool_City = "سبعل";
            cls_Static.sSchool_Tel = "06000031";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "F";

            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2310()
        {
            // Follows the same pattern as Fill_Info_2300: school name, location, empty director, a
            // gender and bMAandBudget.
            cls_Static.sSchoolName = "مدرسة نموذج 13";
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "الزلقا";
            cls_Static.sSchool_Tel = "01000032";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "M";


            cls_Static.bMAandBudget = true;
        }
        //*****************************************
        private static void Fill_Info_2320()
        {
            // Has no sSchoolName or sDirector assignment, so both come from before the call; its
            // location and telephone text match Fill_Info_2060.
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "طرابلس";
            cls_Static.sSchool_City = "ميناء طرابلس";
            cls_Static.sSchool_Tel = "000017  06";

            cls_Static.bMAandBudget = true;

            //new source            
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_2330()
        {
            cls_Static.sSchoolName = "مدرسة نموذج 14";
            cls_Static.sSchool_Province = "جبل لبنان";
            cls_Static.sSchool_Area = "المتن";
            cls_Static.sSchool_City = "انطلياس";
            cls_Static.sSchool_Tel = "000033 04";
            cls_Static.sDirector = "ليلى طوني سركيس";
            cls_Static.sDirector_Gender = "F";

            cls_Static.bMAandBudget = true;
            // The only method in this class that sets bVis_MDI_butBankFees to true. Because the
            // reset sets it false on every Fill_Info call, it is true only after a call with iSN
            // 2330.
            cls_Static.bVis_MDI_butBankFees = true;

            //new source            
            cls_Static.b_Rep_Namouzaj01_Multi = true;
        }
        //*****************************************
        private static void Fill_Info_4010()
        {
            // Uses a Latin-script school name; 4010 is the only number in the switch outside the
            // 1000 and 2000 ranges.
            cls_Static.sSchoolName = "Demo Soft";
            cls_Static.sSchool_Province = "لبنان الشمالي";
            cls_Static.sSchool_Area = "زغرتا";
            cls_Static.sSchool_City = "سبعل";
            cls_Static.sSchool_Tel = "03000034";
            cls_Static.sDirector = "";
            cls_Static.sDirector_Gender = "F";

            cls_Static.bMAandBudget = true;
        }
    }
}
