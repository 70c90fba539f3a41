namespace VelvoVia
{
    /// <summary>
    /// Created by the unwired rdoSmallSize handler of frmEbookCreator; the optimizer values are
    /// loaded by frmEbookCreator.getXMLOptimizer and frmPDFOption.
    /// </summary>
    public class getXMLValues
    {
    }
}
