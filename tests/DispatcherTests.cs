/*
 * Checks the side effects of TigerObject's dispatcher getters on its shared fields: a transaction
 * dispatcher request deletes each recorded SCL temp folder and empties the list, and the IEDUM
 * getters return a new object on each call.
 */
using System.IO;
using System.Xml;
using DRAVEVIO.FI.IEDUMDispatcherTiger;
using DRAVEVIO.PCM.Data.EnumTypes;
using DRAVEVIO.PCM.ObjectTypes.FI;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger.CRW;
using DRAVEVIO.PCM.ObjectTypes.FI.Tiger.IEDUM;
using DRAVEVIO.PCM.PCMInterfaces;
using Xunit;

public class DispatcherTests
{
    readonly PCMNavigatorStructureObject bay = new PCMNavigatorStructureObject(DataStructureObjectType.Bay, null);
    readonly TigerObject tiger;

    public DispatcherTests()
    {
        tiger = new TigerObject(new PCMKernel(bay));
    }

    [Fact]
    public void TransactionDispatcherClearsTempFoldersAndTheCachedDocument()
    {
        // The folder holds a file, so its removal must be recursive.
        string folder = Directory.CreateTempSubdirectory().FullName;
        File.WriteAllText(Path.Combine(folder, "scl.tmp"), "x");
        tiger.l_SclDispTempFolders.Add(folder);
        tiger.ad_type_data_documents[bay.GuidValue] = new XmlDocument();
        PCMNavigatorStructureObject uncached = new PCMNavigatorStructureObject(DataStructureObjectType.Bay, null);

        var first = tiger.GetTransactionDispatcher(bay);

        Assert.IsType<TransactionDispatcher>(first);
        Assert.False(Directory.Exists(folder));
        Assert.Empty(tiger.l_SclDispTempFolders);
        Assert.True(tiger.ad_type_data_documents.ContainsKey(bay.GuidValue));
        // The cached document is set to null rather than removed, so the key stays.
        Assert.Null(tiger.ad_type_data_documents[bay.GuidValue]);

        // A bay with no cached document still gets a new dispatcher, and no entry is added for it.
        Assert.NotSame(first, tiger.GetTransactionDispatcher(uncached));
        Assert.False(tiger.ad_type_data_documents.ContainsKey(uncached.GuidValue));
    }

    [Fact]
    public void IEDUMGettersReturnNewInstances()
    {
        Assert.IsType<IEDUMDispatcher>(tiger.GetIEDUMDispatcher());
        Assert.NotSame(tiger.GetIEDUMDispatcher(), tiger.GetIEDUMDispatcher());
        Assert.IsType<IEDUMTypeDataBroker>(tiger.GetIEDUMTypeDataBroker());
        Assert.NotSame(tiger.GetIEDUMTypeDataBroker(), tiger.GetIEDUMTypeDataBroker());
    }
}
