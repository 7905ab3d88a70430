/*
 * Holds one row as an int type code and ten strings: two parallel groups suffixed 3 and 4, each
 * with its own _TTL field, plus an overall msAW_TTL. A new row has 0 and empty strings, and every
 * property passes its value through unchanged.
 */
namespace MelvoLio
{
    public class cls_Namouzaj01_H
    {
        string msAWNUMB;
        /// <summary>
        /// The only non-string field; a new row holds 0 until iAWTYPE is set.
        /// </summary>
        int miAWTYPE;
        string msAWDOF3;
        string msAWDUF3;
        string msAWDAF3;
        /// <summary>
        /// Neither this _TTL nor msAWD4_TTL or msAW_TTL is computed from the fields beside it;
        /// callers fill them directly.
        /// </summary>
        string msAWD3_TTL;

        string msAWDOF4;
        string msAWDUF4;
        string msAWDAF4;
        string msAWD4_TTL;

        string msAW_TTL;
        

        public cls_Namouzaj01_H()
        {
            msAWNUMB = "";
            // Zero is set explicitly, though it matches the default for an int field.
            miAWTYPE = 0;
            msAWDOF3 = msAWDUF3 = msAWDAF3 = msAWD3_TTL = "";
            msAWDOF4 = msAWDUF4 = msAWDAF4 = msAWD4_TTL = "";
            msAW_TTL = "";
        }

        //*********************************** PROPERTIES **************************
        public string sAWNUMB { get { return msAWNUMB; } set { msAWNUMB = value; } }
        public int iAWTYPE { get { return miAWTYPE; } set { miAWTYPE = value; } }

        public string sAWDOF3 { get { return msAWDOF3; } set { msAWDOF3 = value; } }
        public string sAWDUF3 { get { return msAWDUF3; } set { msAWDUF3 = value; } }
        public string sAWDAF3 { get { return msAWDAF3; } set { msAWDAF3 = value; } }

        public string sAWDOF4 { get { return msAWDOF4; } set { msAWDOF4 = value; } }
        public string sAWDUF4 { get { return msAWDUF4; } set { msAWDUF4 = value; } }
        public string sAWDAF4 { get { return msAWDAF4; } set { msAWDAF4 = value; } }
    
        public string sAWD3_TTL { get { return msAWD3_TTL; } set { msAWD3_TTL = value; } }
        public string sAWD4_TTL { get { return msAWD4_TTL; } set { msAWD4_TTL = value; } }

        public string sAW_TTL { get { return msAW_TTL; } set { msAW_TTL = value; } }
		        
    }

}
