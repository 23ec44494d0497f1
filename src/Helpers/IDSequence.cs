/*
 * Hands out increasing integer IDs from one static counter shared by all callers, the first being
 * 1.
 */
namespace TaldaLia.Bradefen.Help.Helpers {
    public class IDSequence {
        private static int _currentID;


        public static int GetNextID() {
            _currentID++;
            return _currentID;
        }
    }
}
