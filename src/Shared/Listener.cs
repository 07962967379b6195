/*
 * Subscribe attaches the private, empty HeardIt handler to the given metronome's Tick event.
 */
namespace PredictTestResource.Shared
{
    public class Listener
    {
        public void Subscribe(Metronome m)
        {
            m.Tick += new Metronome.TickHandler(HeardIt);
        }

        private void HeardIt(Metronome m, System.EventArgs e)
        {
        }
    }
}
