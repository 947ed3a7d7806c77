/*
 * Generic enum helpers: ParseEnum wraps Enum.Parse and returns false with default(T) instead of
 * throwing, and the others count or list an enum's values.
 */
using System;

public static class EnumUtil
{
  public static bool ParseEnum<T>(string str, out T ret)
  {
      try
      {
          // Enum.Parse is case-sensitive here. It also accepts numeric strings such as "5", even
          // when no member has that value.
          ret = (T) Enum.Parse(typeof (T), str);
      }
      catch (Exception e)
      {
          ret = default(T);
          return false;
      }
      return true;
  }

  public static int EnumCount<T>()
  {
    return Enum.GetValues(typeof(T)).Length;
  }

  public static T[] GetEnumValues<T>() {
    return (T[])Enum.GetValues(typeof(T));
  }
}
