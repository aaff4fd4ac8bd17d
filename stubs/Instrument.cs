// Stand-in for the instrument's object-model server (the microscope, a device: not rebuilt here).
// It holds the named values that the caller sets, tells when one is set, and carries out a named
// command by recording it in order. It starts empty.
using System;
using System.Collections.Generic;

namespace Rendario.ObjectModel
{
    public class Instrument
    {
        readonly Dictionary<string, double> values = new Dictionary<string, double>();
        readonly List<string> executedCommands = new List<string>();

        public event Action<string> ValueChanged;

        public double GetValue(string name)
        {
            return values[name];
        }

        public void SetValue(string name, double value)
        {
            values[name] = value;
            if (ValueChanged != null)
                ValueChanged(name);
        }

        public void Execute(string command)
        {
            executedCommands.Add(command);
        }

        public IList<string> ExecutedCommands
        {
            get { return executedCommands; }
        }
    }
}
