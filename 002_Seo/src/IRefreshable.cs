namespace Seo
{
    /// <summary>
    /// A window that owns RecordEditorForm: re() reloads what it shows after a save.
    /// </summary>
    public interface IRefreshable
    {
        void re();
    }
}
