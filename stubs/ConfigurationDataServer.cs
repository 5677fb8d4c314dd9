// Stand-in for the PCM host: its configuration data server, reduced to the resync of a bay's controls.
namespace DRAVEVIO.PCM.PCMInterfaces.CDSInterfaces
{
    using System;

    public delegate void CDSResyncControlsEventHandler(object sender, CDSResyncControlsEventArgs e);

    public class CDSResyncControlsEventArgs : EventArgs
    {
        public CDSResyncControlsEventArgs(IPCMNavigatorStructureObject nso)
        {
            Nso = nso;
        }

        public IPCMNavigatorStructureObject Nso { get; }
    }

    public interface IPCMConfigurationDataServer
    {
        event CDSResyncControlsEventHandler CDSResyncControlsEvent;
    }

    public class ConfigurationDataServer : IPCMConfigurationDataServer
    {
        public event CDSResyncControlsEventHandler CDSResyncControlsEvent;

        // The controls of nso changed: every subscriber is told.
        public void ResyncControls(IPCMNavigatorStructureObject nso)
        {
            CDSResyncControlsEvent?.Invoke(this, new CDSResyncControlsEventArgs(nso));
        }
    }
}
