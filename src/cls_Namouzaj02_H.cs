/*
 * Holds one row as ten strings in two matching groups of five: an ACNUMB group with its name,
 * _TTL, _DESC and _BAL fields, and an AGBANN group built the same way with AEBNAM as its name
 * field. All start as empty strings, and each property passes its value through unchanged.
 */
namespace MelvoLio
{
    public class cls_Namouzaj02_H
    {
        string msACNUMB;
        string msACNAME;
        string msACNUMB_TTL;
        string msACNUMB_DESC;
        string msACNUMB_BAL;

        /// <summary>
        /// The AGBANN group is independent of the ACNUMB group; setting one side never changes the
        /// other, so a row can have only one side filled.
        /// </summary>
        string msAGBANN;
        string msAEBNAM;
        string msAGBANN_TTL;
        string msAGBANN_DESC;
        string msAGBANN_BAL;
        
	

        public cls_Namouzaj02_H()
        {
            // Both groups are cleared in two chained lines, so no field starts null.
            msACNUMB = msACNAME = msACNUMB_TTL = msACNUMB_DESC = msACNUMB_BAL = "";
            msAGBANN = msAEBNAM = msAGBANN_TTL = msAGBANN_DESC = msAGBANN_BAL = "";
        }

        //*********************************** PROPERTIES **************************
        public string sACNUMB { get { return msACNUMB; } set { msACNUMB = value; } }
        public string sACNAME { get { return msACNAME; } set { msACNAME = value; } }
        public string sACNUMB_TTL { get { return msACNUMB_TTL; } set { msACNUMB_TTL = value; } }
        public string sACNUMB_DESC { get { return msACNUMB_DESC; } set { msACNUMB_DESC = value; } }
        public string sACNUMB_BAL { get { return msACNUMB_BAL; } set { msACNUMB_BAL = value; } }
        public string sAGBANN { get { return msAGBANN; } set { msAGBANN = value; } }
        public string sAEBNAM { get { return msAEBNAM; } set { msAEBNAM = value; } }
        public string sAGBANN_TTL { get { return msAGBANN_TTL; } set { msAGBANN_TTL = value; } }
        public string sAGBANN_DESC { get { return msAGBANN_DESC; } set { msAGBANN_DESC = value; } }
        public string sAGBANN_BAL { get { return msAGBANN_BAL; } set { msAGBANN_BAL = value; } }       
    }

}
