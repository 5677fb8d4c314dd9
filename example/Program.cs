// Does the PCM host's part for the REM615A object type: builds a project of the bays given as
// arguments ("name:relay type:language:standard[:revision]"), creates the object type and calls it.
using System;
using System.Collections.Generic;
using DRAVEVIO.PCM.Data.EnumTypes;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.PCMInterfaces;
using DRAVEVIO.PCM.PCMInterfaces.CDSInterfaces;
using DRAVEVIO.PCM.PCMInterfaces.Tools;

public static class Program
{
    public static void Main(string[] args)
    {
        // The root gets one substation, and each bay built below is added under it, giving the
        // tree Project, Substation, Bay.
        PCMNavigatorStructureObject root = new PCMNavigatorStructureObject(DataStructureObjectType.Project, null);
        PCMNavigatorStructureObject substation = new PCMNavigatorStructureObject(DataStructureObjectType.Substation, null);
        root.Children.Add(substation);
        PCMKernel kernel = new PCMKernel(root);
        // Registered by name; the stub kernel's GetServiceTool throws KeyNotFoundException for any
        // name not added here.
        kernel.ServiceTools["ConfigurationDataServer"] = new ConfigurationDataServer();
        TigerObject tiger = new TigerObject(kernel);

        List<PCMNavigatorStructureObject> bays = new List<PCMNavigatorStructureObject>();
        foreach (string arg in args)
        {
            // E.g. "Bay1:REM615A:FI:ANSI:V1_0" gives name Bay1, relay type REM615A, language FI,
            // standard ANSI and revision V1_0; with fewer than four parts an
            // IndexOutOfRangeException is thrown below.
            string[] parts = arg.Split(':');
            // Every bay whose relay type equals tiger.Name shares the one TigerObject; any other
            // type gets a PCMObjectType holding only its name.
            IPCMObjectType type = parts[1] == tiger.Name ? tiger : new PCMObjectType(parts[1]);
            PCMNavigatorStructureObject bay = new PCMNavigatorStructureObject(DataStructureObjectType.Bay, type);
            bay.SetPropertyValue("Name", parts[0]);
            bay.SetPropertyValue("Language", parts[2]);
            bay.SetPropertyValue("Standard", parts[3]);
            bay.SetPropertyValue("CRWOngoing", true);
            // The revision is optional, so the print below asks HasProperty first, as
            // GetPropertyValue throws for a property never set.
            if (parts.Length > 4)
                bay.SetPropertyValue("ConPackRevision", parts[4]);
            substation.Children.Add(bay);
            bays.Add(bay);
        }

        Console.WriteLine("Default type: " + PropertyDescriptors.DefaultType);
        Console.WriteLine("Default revision: " + ProductPropertyDescriptorLoader.DefaultRevision());

        // Called after all bays are in the tree, so they can be reached from the kernel's root;
        // the lines printed next show the CRWOngoing and ConPackRevision values the hook left.
        tiger.ProjectOpen("localhost", "Example", Guid.NewGuid().ToString(), HookPhase.Post);
        foreach (PCMNavigatorStructureObject bay in bays)
            Console.WriteLine(bay.GetPropertyValue("Name") + " (" + bay.PCMObjectType.Name + "): CRWOngoing "
                + bay.GetPropertyValue("CRWOngoing") + ", ConPackRevision "
                + (bay.HasProperty("ConPackRevision") ? bay.GetPropertyValue("ConPackRevision") : "none"));

        foreach (PCMNavigatorStructureObject bay in bays)
        {
            // Reference comparison: only bays built with this tiger instance list documents.
            if (bay.PCMObjectType != tiger)
                continue;
            Console.WriteLine("Documents of " + bay.GetPropertyValue("Name") + ":");
            foreach (PCMDocumentVerb verb in tiger.GetDocumentVerbs(bay))
                Console.WriteLine("  " + verb.Name + ": " + verb.Verb);
        }

        // Only the types are printed; getting the transaction dispatcher also deletes the recorded
        // SCL temp folders, as DispatcherTests checks.
        Console.WriteLine("Transaction dispatcher: " + tiger.GetTransactionDispatcher(root).GetType());
        Console.WriteLine("IEDUM dispatcher: " + tiger.GetIEDUMDispatcher().GetType());
        Console.WriteLine("IEDUM type data broker: " + tiger.GetIEDUMTypeDataBroker().GetType());
        tiger.Dispose();
    }
}
