/*
 * Calls the greeting service through a proxy, prints its reply, then closes the proxy.
 */
using System;

namespace Client
{
    class Program
    {
        static void Main(string[] args)
        {
            HelloWorldServiceProxy proxy = new HelloWorldServiceProxy();
            Console.WriteLine(proxy.GetGreetings());
            proxy.Close();
        }
    }
}
