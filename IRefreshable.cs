namespace Seo
{
    /// <summary>
    /// A window that owns RecordEditorForm: ReloadEntries() reloads what it shows after a save.
    /// </summary>
    public interface IRefreshable
    {
        void ReloadEntries();
    }
}
