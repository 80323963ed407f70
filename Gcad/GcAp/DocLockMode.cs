/*
 * Document lock levels; kProtectedAutoWrite (20 = 16 + 4) includes kWrite's bit.
 */
namespace GcAp {
public enum DocLockMode {
  kNone = 0,
  kAutoWrite = 1,
  kNotLocked = 2,
  kWrite = 4,
  kProtectedAutoWrite = 20,
  kRead = 32,
  kXWrite = 64
}

}
