namespace BLA.ReaderMode
{
    /// <summary>
    /// Reader preferences shared across the program. frmTextFormatting shows them and its Apply
    /// writes them back.
    /// </summary>
    static class CommonClass
    {
        public static bool SRAM_Preference_SAVE_StripCapital;
        public static bool SRAM_Preference_SAVE_Strip_CR_LF;
        public static bool SRAM_Preference_SAVE_CompressSpace;
        public static bool SRAM_Preference_SAVE_SpaceBoundary;
    }
}
