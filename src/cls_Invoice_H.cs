/*
 * Holds one record as twenty-two string fields, each exposed by a property named with s in place
 * of ms. The constructor sets every field to an empty string, and no setter converts or checks its
 * value, so parsing and formatting stay with the code that fills or reads the row.
 */
namespace MelvoLio
{
    //*************
    public class cls_Invoice_H
    {
        /// <summary>
        /// ACNUMB_AEBANN is a field of its own, not built from msACNUMB and msAEBANN; whoever fills
        /// the row must set it.
        /// </summary>
        string msACNUMB;
        string msAEBANN;
        string msACNAME;
        string msAEBNAM;
        string msACNUMB_AEBANN;

        /// <summary>
        /// The AG fields are plain text like all the others, so any numeric or date-looking value
        /// has to be parsed by the reader.
        /// </summary>
        string msAGNUMB;
        string msAGDATE;
        string msAGAMTB;
        string msAGACNB;
        string msAGBANN;
        string msAGDESC;
        string msAGTOBB;

        //متفرقات             
        string msACNUMB_TTL;
        /// <summary>
        /// Nothing in this class computes the _TTL, _Exp or _Bal values from other fields or from
        /// the list's rows; they are set from outside like the rest.
        /// </summary>
        string msAEBANN_TTL;
        
        string msAEBANN_Exp;
        string msAEBANN_Bal;

        /// <summary>
        /// This group and the _FS group below use the same three base names, yet each is a separate
        /// field with its own property.
        /// </summary>
        string msAGAMTB_Tifkit;
        string msAEBANN_Exp_Tifkit;
        string msAEBANN_Bal_Tifkit;

        string msAGAMTB_Tifkit_FS;
        string msAEBANN_Exp_Tifkit_FS;
        string msAEBANN_Bal_Tifkit_FS;

        //*****************************************************
        public cls_Invoice_H()
        {
            // All 22 fields are set across these chained assignments, so none starts null; a
            // caller can still store null through a setter.
            msACNUMB = msAEBANN = msACNAME = msAEBNAM = msACNUMB_AEBANN = "";

            msAGNUMB = msAGDATE = msAGAMTB = msAGACNB = msAGBANN = msAGDESC = msAGTOBB = "";
            
            msACNUMB_TTL =
                msAEBANN_TTL = "";

            msAGAMTB_Tifkit =
                msAEBANN_Exp_Tifkit =
                msAEBANN_Bal_Tifkit = "";
                
            msAGAMTB_Tifkit_FS =
                msAEBANN_Exp_Tifkit_FS =
                msAEBANN_Bal_Tifkit_FS = "";

            msAEBANN_Exp =
                msAEBANN_Bal = "";
            
        }
        //*********************************** PROPERTIES **************************
        public string sACNUMB { get { return msACNUMB; } set { msACNUMB = value; } }
        /// <summary>
        /// Properties are listed in a different order from the fields for the Tifkit group, but
        /// each one reads and writes only its own field.
        /// </summary>
        public string sAEBANN { get { return msAEBANN; } set { msAEBANN = value; } }
        public string sACNAME { get { return msACNAME; } set { msACNAME = value; } }
        public string sAEBNAM { get { return msAEBNAM; } set { msAEBNAM = value; } }
        public string sACNUMB_AEBANN { get { return msACNUMB_AEBANN; } set { msACNUMB_AEBANN = value; } }

        public string sAGNUMB { get { return msAGNUMB; } set { msAGNUMB = value; } }
        public string sAGDATE { get { return msAGDATE; } set { msAGDATE = value; } }
        public string sAGAMTB { get { return msAGAMTB; } set { msAGAMTB = value; } }
        public string sAGACNB { get { return msAGACNB; } set { msAGACNB = value; } }
        public string sAGBANN { get { return msAGBANN; } set { msAGBANN = value; } }
        public string sAGDESC { get { return msAGDESC; } set { msAGDESC = value; } }
        public string sAGTOBB { get { return msAGTOBB; } set { msAGTOBB = value; } }

        //متفرقات
        public string sACNUMB_TTL { get { return msACNUMB_TTL; } set { msACNUMB_TTL = value; } }
        public string sAEBANN_TTL { get { return msAEBANN_TTL; } set { msAEBANN_TTL = value; } }
        public string sAEBANN_Exp { get { return msAEBANN_Exp; } set { msAEBANN_Exp = value; } }
        public string sAEBANN_Bal { get { return msAEBANN_Bal; } set { msAEBANN_Bal = value; } }

        public string sAGAMTB_Tifkit { get { return msAGAMTB_Tifkit; } set { msAGAMTB_Tifkit = value; } }
        public string sAGAMTB_Tifkit_FS { get { return msAGAMTB_Tifkit_FS; } set { msAGAMTB_Tifkit_FS = value; } }
        public string sAEBANN_Exp_Tifkit { get { return msAEBANN_Exp_Tifkit; } set { msAEBANN_Exp_Tifkit = value; } }
        public string sAEBANN_Exp_Tifkit_FS { get { return msAEBANN_Exp_Tifkit_FS; } set { msAEBANN_Exp_Tifkit_FS = value; } }
        public string sAEBANN_Bal_Tifkit { get { return msAEBANN_Bal_Tifkit; } set { msAEBANN_Bal_Tifkit = value; } }
        public string sAEBANN_Bal_Tifkit_FS { get { return msAEBANN_Bal_Tifkit_FS; } set { msAEBANN_Bal_Tifkit_FS = value; } }
    }
}
