namespace Infrastructure
{
    /// <summary>
    /// A reactive view model that calls services and runs work on the UI thread.
    /// </summary>
    public interface IObservableViewmodelBase
    {
    }
}
