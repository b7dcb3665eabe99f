/*
 * Runs two compiled console programs under a pseudo-terminal and checks phrases in what they
 * print. Each test passes a dll name to RunWithKey, which starts the program, sends one key,
 * collects all output and asserts a timely, zero-code exit.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace CSharpFeatures.Tests
{
    public class ProgramTests
    {
        // Each program ends in Console.ReadKey(), so it runs in a pseudo-terminal from `script`
        // and gets one key, as a user in a terminal would give it.
        private static string RunWithKey(string dll)
        {
            // The -q flag hides script's own messages, -e passes the child's exit code through, -c
            // names the command, and /dev/null discards the session log.
            var start = new ProcessStartInfo("script", $"-qec \"dotnet {dll}\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using var process = Process.Start(start)!;
            // The key is sent before reading, because ReadToEnd returns only once the program has
            // consumed it and exited.
            process.StandardInput.Write("x");
            process.StandardInput.Flush();
            string output = process.StandardOutput.ReadToEnd();
            Assert.True(process.WaitForExit(30000));
            Assert.Equal(0, process.ExitCode);
            return output;
        }

        [Fact]
        public void Part001PrintsTheBioWithPlusAndWithStringFormat()
        {
            string output = RunWithKey("StringInterpolationVS2013.dll");

            Assert.Contains(" -- Old way of string concatenation using '+' Operator --", output);
            Assert.Contains(" My Name is Jordan Blake. I am from Rivertown. I am 23 years old. You can", output);
            Assert.Contains(" contact me at jordan.blake@mail.example", output);
            Assert.Contains(" -- Old way of string concatenation using String.Format Method --", output);
            // Split yields one more piece than matches, so two bios give three pieces, and 3 - 1 =
            // 2.
            Assert.Equal(2, output.Split("My Name is Jordan Blake.").Length - 1);
        }

        [Fact]
        public void Part002PrintsTheInterpolatedBioAndTheDiscount()
        {
            string output = RunWithKey("StringInterpolationVS15.dll");

            Assert.Contains(" -- using String Interpolation Method with VS 2015 preview --", output);
            Assert.Contains(" My name is Sam Taylor. I am from Springfield. I am 23 years old. You can", output);
            Assert.Contains(" contact me at sam.taylor@mail.example", output);
            Assert.Contains(" -- Condition Checking --", output);
            Assert.Contains(" Congrats Sam Taylor you are eligible for 10% discount!", output);
        }
    }
}
