/*
 * Three empty classes implement the host's dispatcher interfaces, which declare no members here,
 * so TigerObject's getters have concrete types to return.
 */
using DRAVEVIO.PCM.PCMInterfaces.CRW;
using DRAVEVIO.PCM.PCMInterfaces.Tools.IEDUM;

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger.CRW
{
    public class TransactionDispatcher : ITransactionDispatcher
    {
    }
}

namespace DRAVEVIO.FI.IEDUMDispatcherTiger
{
    public class IEDUMDispatcher : IIEDUMDispatcher
    {
    }
}

namespace DRAVEVIO.PCM.ObjectTypes.FI.Tiger.IEDUM
{
    public class IEDUMTypeDataBroker : IIEDUMTypeDataBroker
    {
    }
}
