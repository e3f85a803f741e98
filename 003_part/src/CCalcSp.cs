/*
 * CCalcSp holds the serializable inputs of one calculation, usually as raw strings next to their
 * parsed doubles, and turns them into zone loads, fastener counts and spacing checks. getW is the
 * core: it takes a zone factor and the parsed w0, and stores Coefficient, Depth and Volume as side
 * effects. The getWras, check and spacing methods are built on getW or on getN. CCalcMn is a
 * second serializable set of inputs with its own defaults.
 */
using System;


[Serializable()]
public partial class CCalcSp
{
    public string rajon;
    public string w0;

    public int tip;
    public string vysotaStr;
    public string uklonStr;
    public double vysota;
    public double uklon;
    public string tipOsnovanije;
    public double koef;
    public string koefStr;
    public double shagProf;
    public string shagProfStr;
    public string gofra;

    public string tipFiksacii;
    public string tipUteplitelia;
    public double tolshinaUteplitelia;
    public string tolshinaUtepliteliaStr;
    public string tipFixMembrana;
    public double poshadOgrazdenija;
    public string poshadOgrazdenijaStr;
    public string tipGidro;
    public string tipBallast;

    public double[] shirina_rulona;
    public double[] shirina_kreplenija;
    public double[] shag_kreplenija;
    public double[] Nras;
    public double Coefficient;
    public double Depth;
    public double Volume;


    /// <summary>
    /// Sets koef and koefStr, and poshadOgrazdenija and its string, to matching values. The
    /// four-slot arrays are indexed by zone, so only indexes 0 to 3 are valid.
    /// </summary>
    public CCalcSp()
    {
        vysota = 0;
        uklon = 0;

        koef = 1.4;
        koefStr = "1.4";
        poshadOgrazdenija = 1;
        poshadOgrazdenijaStr = "1";

        shirina_rulona = new double[4];
        shirina_kreplenija = new double[4];
        shag_kreplenija = new double[4];
        Nras = new double[4];
}

/// <summary>
/// Returns 0 when Module1.getDouble rejects the w0 string, so getW then yields 0 as well.
/// </summary>
public double getW0()
{
    double w0_tmp = 0;
    if (Module1.getDouble(this.w0, ref w0_tmp))
    {
        return w0_tmp;
    }
    else
    {
            return 0;
}

}
  /// <summary>
  /// For a nonzero l this reduces to 1/(N·b): with N=4 and b=0.5 it gives 0.5. If l is 0 the result
  /// is NaN.
  /// </summary>
  public double getD(int zona, double l, double b)
  {
      //Расстояние между крепежами
      return l / (this.getN(zona) * (l * b));
  }
  /// <summary>
  /// Zones 1, 2 and 3 pick beta 3.4, 2.4 and 1.5, and any other zone leaves beta at 0, so the
  /// result is 0. Example for zone 1 with K=1, w0=0.3, D=0 and V=1: 1·0.3·1·3.4·1 = 1.02.
  /// </summary>
  public double getW(int zona)
  {
      double beta=0;
      switch (zona)
      {
          case 1:
              beta = 3.4;
              break;
          case 2:
              beta = 2.4;
              break;
          case 3:
              beta = 1.5;
              break;
      }
      double w0 = this.getW0();
      Coefficient = this.getK();
      Depth = this.getD();
      
      Volume = this.getV();
      return Coefficient * w0 * (Depth + 1) * beta * Volume;
      
  }
  public double getWras(int zona)
  {
      return this.getWras(this.getW(zona));
  }
  /// <summary>
  /// With koef 1.4 and w=1 this gives 1.4 for the literal "Балластная кровля", and 1.89 for any
  /// other tipFixMembrana, including null.
  /// </summary>
  public double getWras(double w)
  {
      double Wras_tmp = koef * w;
      if (this.tipFixMembrana != "Балластная кровля")
          Wras_tmp *= 1.35;
      return Wras_tmp;
  }
  /// <summary>
  /// Applies the 1.35 factor whatever the membrane type.
  /// </summary>
  public double getWras135(int zona)
  {
      return koef * this.getW(zona) * 1.35;
  }
  public double getWras135(double w)
  {
      return koef * w * 1.35;
  }
  
  public double getSb(double l,double b)
  {
      return l * b;
  }
   public double getNras(int zona, double b)
  {
     return this.getN(zona);
      
  }
   public double getNuch(int zona, double b)
  {
      return this.shagProf*10* b * 2 / 1000;
      
   }
  public double getNuch(int zona,  double l, double b)
  {

      return getN(zona) * (l * b);
      
  }
  /// <summary>
  /// Example with shagProf 100 and b 500: the divisor is 100·10·500·2/1000 = 1000, so n must be at
  /// most 0.02.
  /// </summary>
  public bool checkRul(int zona, double b)
  {

      double n = getN(zona);
      return n <=  20/(this.shagProf*10*b * 2 / 1000);
  }
  /// <summary>
  /// Uses the same expression as getD, so it passes when that spacing is at least 0.15.
  /// </summary>
  public bool checkShag(int zona, double l, double b)
  {

      return l / (getN(zona) * (l * b)) >= 0.15;
      
  }
  /// <summary>
  /// Throws IndexOutOfRangeException unless zona is 0 to 3.
  /// </summary>
  public void reverseCalcShirinaRulona(int zona,  double l)
  {
      this.shag_kreplenija[zona] = 350;
  }
  
  /// <summary>
  /// Simplifies to N·b·2, so N=4 and b=500 give 4000.
  /// </summary>
  public double getKrepNaMetr(int zona,double b)
  {
      return getN(zona) * (b * 2 / 1000) * 1000;
  }
  /// <summary>
  /// With N=4 and b=500: Nras = 4·1 = 4, and temp = 2000/4000 = 0.5 before rounding.
  /// </summary>
  public double getShag(double b, int zona)
  {
 
     double Nrasch=getN( zona);
     double Nras =Nrasch * (b * 2 / 1000);
     double temp=2000/(Nras * 1000);
     return Module1.round_my(temp);
  } 
}
[Serializable()]
public class CCalcMn
{
    public string uklonStr;
    public double uklon;
    public string tipOsnovanije;
    public double shagProf;
    public string shagProfStr;
    public string gofra;

    public string koefStr;
    public double koef;
    public string tipFiksacii;
    public string tipUteplitelia;
    public string tolshinaUtepliteliaStr;
    public double tolshinaUteplitelia;

    public string tipFixMembranaUgol;
    public string shirinaUgolStr;
    public string shagUgolStr;
    public double shirinaUgol;
    public double shagUgol;
    public string tipFixMembranaKraj;
    public string shirinaKrajStr;
    public string shagKrajStr;
    public double shirinaKraj;
    public double shagKraj;
    public string tipFixMembranaCentr;
    public string shirinaCentrStr;
    public string shagCentrStr;
    public double shirinaCentr;
    public double shagCentr;

    public string vysotaStr;
    public double vysota;

    public double[] Nras;
    /// <summary>
    /// The width fields start at 1 and the step fields at 0, with koef matching koefStr.
    /// </summary>
    public CCalcMn()
    {
        uklon = 0;
        koef = 1.4;

        tolshinaUteplitelia = 0;

        shirinaUgol = 1;
        shagUgol = 0;

        shirinaKraj = 1;
        shagKraj = 0;

        shirinaCentr = 1;
        shagCentr = 0;
        koefStr = "1.4";

        Nras = new double[4];
    }
}
