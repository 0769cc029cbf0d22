// Stand-in for TaskEx of Microsoft.Bcl.Async, which is not served: Run hands on to Task.Run.
namespace System.Threading.Tasks
{
    public static class TaskEx
    {
        public static Task<TResult> Run<TResult>(Func<TResult> function)
        {
            return Task.Run(function);
        }
    }
}
