/*
 * Holds one class name and its probability, as listed in a ResponseBat.
 */
namespace TelraBex {
    public class Classification {
        public string className { get; set; }
        public double prob_class { get; set; }
    }
}
