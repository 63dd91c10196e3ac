/*
 * Builds a labelled status byte from the command line, switches on each named flag, then prints
 * every position's label and state and the resulting byte.
 */
using System;

namespace FF3LE
{
    class Program
    {
        static void Main(string[] args)
        {
            // Only text for 0 to 255 parses; anything else throws.
            byte start = args.Length > 0 ? byte.Parse(args[0]) : (byte)0;
            ByteFlag status = new ByteFlag(start, "Poison", "Blind", "Silence", "Sleep", "Stone", "Frozen", "Slow", "Haste");
            for (int i = 1; i < args.Length; i++)
            {
                status[args[i]] = true;
            }
            for (int i = 0; i < 8; i++)
            {
                Console.WriteLine(i + " " + status[i] + ": " + (status[status[i]] ? "on" : "off"));
            }
            Console.WriteLine("byte: " + status.GetData());
        }
    }
}
