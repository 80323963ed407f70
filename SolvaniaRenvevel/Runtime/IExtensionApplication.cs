namespace Solvania.Renvevel.Runtime
{
    /// <summary>
    /// The entry point class of a plug-in assembly: the extension loader creates it when the
    /// assembly loads and calls Initialize, and calls Terminate when the library is unloaded.
    /// </summary>
    public interface IExtensionApplication
    {
        void Initialize();
        void Terminate();
    }
}
