using System;

/*
 * Ветровая нагрузка по СП 20.13330.2016, п. 11.2: w = w0 · k(ze) · [1 + ζ(ze)] · c · ν
 */
public partial class CCalcSp
{
    // Расчетная нагрузка на один крепеж, кН
    public const double nagruzkaNaKrepezh = 0.4;

    // Тип местности A, B, C (tip 0, 1, 2): α, k10 и ζ10 из табл. 11.4
    private static readonly double[] alfa = { 0.15, 0.20, 0.25 };
    private static readonly double[] k10 = { 1.0, 0.65, 0.4 };
    private static readonly double[] dzeta10 = { 0.76, 1.06, 1.78 };

  /// <summary>
  /// k(ze) = k10 · (ze/10)^(2α), with ze the height in metres, not below 5.
  /// </summary>
  public double getK()
  {
      return k10[tip] * Math.Pow(Math.Max(vysota, 5) / 10, 2 * alfa[tip]);
  }
  /// <summary>
  /// ζ(ze) = ζ10 · (ze/10)^(−α), with the same ze as getK.
  /// </summary>
  public double getD()
  {
      return dzeta10[tip] * Math.Pow(Math.Max(vysota, 5) / 10, -alfa[tip]);
  }
  /// <summary>
  /// ν by the enclosure's area in m² (table 11.8): 2 or less gives 1.0, 5 gives 0.9, 10 gives 0.8,
  /// 20 and over 0.75, straight-line between.
  /// </summary>
  public double getV()
  {
      double[] ploshad = { 2, 5, 10, 20 };
      double[] nu = { 1.0, 0.9, 0.8, 0.75 };
      if (poshadOgrazdenija <= ploshad[0])
          return nu[0];
      for (int i = 1; i < ploshad.Length; i++)
      {
          if (poshadOgrazdenija <= ploshad[i])
              return nu[i - 1] + (nu[i] - nu[i - 1]) * (poshadOgrazdenija - ploshad[i - 1]) / (ploshad[i] - ploshad[i - 1]);
      }
      return nu[nu.Length - 1];
  }
  /// <summary>
  /// Design number of fasteners per square metre in the zone: the design load over one fastener's.
  /// </summary>
  public double getN(int zona)
  {
      return this.getWras(zona) / nagruzkaNaKrepezh;
  }
}
