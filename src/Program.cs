/*
 * Starts a new thread running LockHelper.Foo every 100 ms without end, so blocked threads keep
 * piling up on its lock.
 */
using System.Threading;

namespace MyDumpTest
{
    class Program
    {
        static void Main(string[] args)
        {
            while (true)
            {
                Thread thread = new Thread(LockHelper.Foo);
                thread.Start();
                Thread.Sleep(100);
            }
        }
    }
}
