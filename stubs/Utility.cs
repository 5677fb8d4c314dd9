// Stand-in for the PCM host: its utility base class for localized objects and its tool messages.
namespace DRAVEVIO.PCM.Utility
{
    using System.Resources;

    public class GlobalizedObject
    {
        // Reads the resources embedded under the full name of the derived class.
        protected ResourceManager resourceManager;

        public GlobalizedObject()
        {
            resourceManager = new ResourceManager(GetType());
        }
    }
}

namespace DRAVEVIO.PCM.Utility.Logging
{
    using System;

    public enum Category { Error }

    public class PCMToolMessage
    {
        // The host shows the message in its output window; here it goes to standard error.
        public PCMToolMessage(string message, Category category)
        {
            Console.Error.WriteLine(category + ": " + message);
        }
    }
}
