/*
 * Runs callers one at a time through a single static lock, held five seconds each, so concurrent
 * callers block until it is free.
 */
using System;
using System.Threading;

namespace MyDumpTest
{
    public class LockHelper
    {
        static readonly Object Lockobj = new object();

        public static void Foo()
        {
            Console.WriteLine("before lock");
            lock (Lockobj) 
            {
                // Concatenating the object prints its type name, System.Object.
                Console.WriteLine(Lockobj + " enter lock and start wait");
                Thread.Sleep(5000);
                Console.WriteLine(Lockobj + " enter lock and wait over");
             }
            Console.WriteLine("after lock");
        }

    }
}
