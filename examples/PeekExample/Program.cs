using System;
using DravoFen;

namespace PeekExample
{
    // Makes a PeekClient from the endpoint in App.config, prints it and its timeout, and logs a line.
    class Program
    {
        static void Main()
        {
            var client = new PeekClient();
            Console.WriteLine("Endpoint: " + client.Endpoint.Address);
            Console.WriteLine("Operation timeout: " + client.InnerChannel.OperationTimeout);
            client.Log("PeekExample ran against " + client.Endpoint.Address);
            Console.WriteLine("Logged a line.");
        }
    }
}
