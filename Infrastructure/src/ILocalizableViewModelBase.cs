namespace Infrastructure
{
    /// <summary>
    /// A view model with translated text and dirty checking.
    /// </summary>
    public interface ILocalizableViewModelBase
    {
    }
}
