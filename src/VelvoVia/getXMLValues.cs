namespace VelvoVia
{
    /// <summary>
    /// Loads the optimizer settings (OptimizerOption.xml, with the reduce sizes the "Small" level
    /// uses) into GlobalVar, through the loader of frmPDFOption, without showing the dialog.
    /// </summary>
    public class getXMLValues
    {
        public getXMLValues()
        {
            new frmPDFOption(frmPDFOption.typeEBOOK.PDF).Dispose();
        }
    }
}
