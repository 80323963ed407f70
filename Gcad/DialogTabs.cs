/// <summary>
/// Tab choices are powers of two, so several combine with |.
/// </summary>
public enum DialogTabs {
  kACITab = 1,
  kTrueColorTab = 2,
  kColorBookTab = 4
}
