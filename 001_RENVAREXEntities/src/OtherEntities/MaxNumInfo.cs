/*
 * Holds a maximum number in several forms, along with a symbol and a digit length, with every
 * setter routed through SetProperty. No property is derived from another: callers must fill
 * MaxNumPlusOne and MaxNumPlusOneWithSym themselves and keep them consistent with MaxNum.
 */
using RENVAREX.BaseClasses;
namespace RENVAREX.Entities.OtherEntities
{
    public class MaxNumInfo : BaseNotifyPropertyChanged
    {
        private int _MaxNum;
        public int MaxNum
        {
            get { return _MaxNum; }
            set { SetProperty(ref _MaxNum, value); }
        }

        private string _MaxNumStr;
        public string MaxNumStr
        {
            get { return _MaxNumStr; }
            set { SetProperty(ref _MaxNumStr, value); }
        }

        private int _MaxNumPlusOne;
        public int MaxNumPlusOne
        {
            get { return _MaxNumPlusOne; }
            set { SetProperty(ref _MaxNumPlusOne, value); }
        }

        private string _MaxNumPlusOneWithSym;
        public string MaxNumPlusOneWithSym
        {
            get { return _MaxNumPlusOneWithSym; }
            set { SetProperty(ref _MaxNumPlusOneWithSym, value); }
        }

        private string _Sym;
        public string Sym
        {
            get { return _Sym; }
            set { SetProperty(ref _Sym, value); }
        }

        private int _NumDighitLen;
        public int NumDighitLen
        {
            get { return _NumDighitLen; }
            set { SetProperty(ref _NumDighitLen, value); }
        }

        /// <summary>
        /// Reads Sym.Length first and short-circuits, so MaxNumStr is examined only when Sym has
        /// characters. If either string is left null, a NullReferenceException is thrown. Example:
        /// a Sym of length 1 with a MaxNumStr of length 4 returns true.
        /// </summary>
        public bool IsSymAndMaxNumStrLengthMoreThanZero()
        {
            return Sym.Length > 0 && MaxNumStr.Length > 0;
        }
    }
}
