/*
 * Holds a success flag together with an integer current value.
 */
namespace Alvario.Common.DevMate {
    public struct StorageResult {
        public bool IsSuccessful { get; set; }
        public int CurrentValue { get; set; }
    }
}
