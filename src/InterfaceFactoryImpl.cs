/*
 * Hands out dictionary updaters bound to one Kernel. Each read of DictionaryUpdater creates a new
 * instance, so events from one instance reach only its own subscribers.
 */
using Support.Api;

namespace Monitor
{
    public interface InterfaceFactory
    {
        IDictionaryUpdate DictionaryUpdater { get; }
    }
    internal class InterfaceFactoryImpl : InterfaceFactory
    {
        private readonly Kernel _kernel;

        public InterfaceFactoryImpl(Kernel kernel)
        { _kernel = kernel; }

        public IDictionaryUpdate DictionaryUpdater
        {
            get { return new DictionaryUpdater(_kernel); }
        }
    }
}
