/*
 * Three states numbered by default: True 0, False 1, NotApplicable 2.
 */
namespace Solvania.Renvevel.DatabaseServices;

public enum AnnotativeStates
  {
    True,
    False,
    NotApplicable
  }
