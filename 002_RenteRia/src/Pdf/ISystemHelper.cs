namespace RenteRia.Pdf
{
    /// <summary>
    /// Platform services for the PDF export, resolved through DependencyService.
    /// </summary>
    public interface ISystemHelper
    {
        string GetDefaultSystemFont();
        string GetTemporaryDirectory();
    }
}
