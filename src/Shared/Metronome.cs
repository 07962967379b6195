/*
 * Exposes a Tick event typed by its own TickHandler delegate, plus an EventArgs field that starts
 * as null.
 */
using System;
namespace PredictTestResource.Shared
{
    public class Metronome
    {

        public delegate void TickHandler(Metronome m, EventArgs e);
        public event TickHandler Tick;
        public EventArgs e = null;
    }
}
