// Stand-in for the Nova SampleFrameWork library, which is not served here; it holds only what
// this project uses.
namespace Nova.SampleFrameWork
{
    public interface IDeepCloneable<T>
    {
        T Clone();
    }
}

namespace Nova.SampleFrameWork.Common
{
    public interface IDeepCopyReferenceType<T>
    {
        bool CopyTo(T obj);
    }
}
