namespace TourneyKeeper.Common
{
    /// <summary>
    /// Saves, loads and deletes text files in the app's own storage.
    /// </summary>
    public interface ISaveAndLoad
    {
        void SaveText(string filename, string text);
        string LoadText(string filename);
        void DeleteText(string filename);
    }
}
