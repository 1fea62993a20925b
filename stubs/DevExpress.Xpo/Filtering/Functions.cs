// Stand-in for DevExpress.Data.Filtering functions: the in-memory meaning of each FunctionOperatorType and custom functions.
using System;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering.Helpers
{
    internal static class Functions
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static object Evaluate(FunctionOperator op, CriteriaEvaluator evaluator)
        {
            var operands = op.Operands;
            switch (op.OperatorType)
            {
                case FunctionOperatorType.Iif:
                    {
                        // Iif(c1, v1, c2, v2, ..., else): the first true condition wins.
                        if (operands.Count < 3 || operands.Count % 2 == 0)
                            throw new ArgumentException("Iif needs an odd number of operands (at least 3).");
                        for (int i = 0; i + 1 < operands.Count; i += 2)
                        {
                            if (CriteriaEvaluator.IsTrue(evaluator.EvaluateOperand(operands[i])))
                                return evaluator.EvaluateOperand(operands[i + 1]);
                        }
                        return evaluator.EvaluateOperand(operands[operands.Count - 1]);
                    }
                case FunctionOperatorType.IsNull:
                    {
                        var first = evaluator.EvaluateOperand(operands[0]);
                        if (operands.Count == 1)
                            return first == null;
                        return first ?? evaluator.EvaluateOperand(operands[1]);
                    }
                case FunctionOperatorType.Custom:
                case FunctionOperatorType.CustomNonDeterministic:
                    {
                        var name = (operands.FirstOrDefault() as OperandValue)?.Value as string;
                        var function = CustomFunctionRegistry.Get(name);
                        if (function == null)
                            throw new InvalidOperationException("The custom function '" + name + "' is not registered.");
                        var values = operands.Skip(1).Select(evaluator.EvaluateOperand).ToArray();
                        return function.Evaluate(values);
                    }
            }

            var args = operands.Select(evaluator.EvaluateOperand).ToArray();
            object Arg(int i) => i < args.Length ? args[i] : null;
            string Str(int i) => Arg(i) == null ? null : Convert.ToString(Arg(i), Inv);
            int Int(int i) => Convert.ToInt32(Arg(i), Inv);
            switch (op.OperatorType)
            {
                case FunctionOperatorType.IsNullOrEmpty: return Arg(0) == null || Str(0).Length == 0;
                case FunctionOperatorType.Trim: return Str(0)?.Trim();
                case FunctionOperatorType.Len: return Str(0)?.Length;
                case FunctionOperatorType.Upper: return Str(0)?.ToUpperInvariant();
                case FunctionOperatorType.Lower: return Str(0)?.ToLowerInvariant();
                case FunctionOperatorType.Concat: return string.Concat(args.Select(a => a == null ? string.Empty : Convert.ToString(a, Inv)));
                case FunctionOperatorType.ToStr: return Arg(0) == null ? null : ToStr(Arg(0));
                case FunctionOperatorType.Reverse: return Str(0) == null ? null : new string(Str(0).Reverse().ToArray());
                case FunctionOperatorType.Substring:
                    {
                        var s = Str(0);
                        if (s == null) return null;
                        int start = Int(1);
                        return args.Length > 2 ? s.Substring(start, Math.Min(Int(2), s.Length - start)) : s.Substring(start);
                    }
                case FunctionOperatorType.Replace:
                    {
                        var s = Str(0);
                        if (s == null) return null;
                        var find = Str(1);
                        if (string.IsNullOrEmpty(find)) return s;
                        return s.Replace(find, Str(2) ?? string.Empty);
                    }
                case FunctionOperatorType.PadLeft:
                case FunctionOperatorType.PadRight:
                    {
                        var s = Str(0);
                        if (s == null) return null;
                        char pad = args.Length > 2 && !string.IsNullOrEmpty(Str(2)) ? Str(2)[0] : ' ';
                        return op.OperatorType == FunctionOperatorType.PadLeft ? s.PadLeft(Int(1), pad) : s.PadRight(Int(1), pad);
                    }
                case FunctionOperatorType.Insert: return Str(0)?.Insert(Int(1), Str(2) ?? string.Empty);
                case FunctionOperatorType.Remove:
                    return Str(0) == null ? null : args.Length > 2 ? Str(0).Remove(Int(1), Int(2)) : Str(0).Remove(Int(1));
                case FunctionOperatorType.CharIndex:
                    if (Str(0) == null || Str(1) == null) return null;
                    return args.Length > 2 ? Str(1).IndexOf(Str(0), Int(2), StringComparison.Ordinal) : Str(1).IndexOf(Str(0), StringComparison.Ordinal);
                case FunctionOperatorType.StartsWith: return Str(0) != null && Str(1) != null && Str(0).StartsWith(Str(1), StringComparison.InvariantCultureIgnoreCase);
                case FunctionOperatorType.EndsWith: return Str(0) != null && Str(1) != null && Str(0).EndsWith(Str(1), StringComparison.InvariantCultureIgnoreCase);
                case FunctionOperatorType.Contains: return Str(0) != null && Str(1) != null && Str(0).IndexOf(Str(1), StringComparison.InvariantCultureIgnoreCase) >= 0;
                case FunctionOperatorType.Ascii: return Str(0) == null || Str(0).Length == 0 ? (object)null : (int)Str(0)[0];
                case FunctionOperatorType.Char: return Arg(0) == null ? null : (object)(char)Int(0);

                case FunctionOperatorType.ToInt: return Arg(0) == null ? null : (object)Convert.ToInt32(Truncate(Arg(0)), Inv);
                case FunctionOperatorType.ToLong: return Arg(0) == null ? null : (object)Convert.ToInt64(Truncate(Arg(0)), Inv);
                case FunctionOperatorType.ToDecimal: return Arg(0) == null ? null : (object)Convert.ToDecimal(Arg(0), Inv);
                case FunctionOperatorType.ToDouble: return Arg(0) == null ? null : (object)Convert.ToDouble(Arg(0), Inv);
                case FunctionOperatorType.ToFloat: return Arg(0) == null ? null : (object)Convert.ToSingle(Arg(0), Inv);

                case FunctionOperatorType.Round:
                    {
                        if (Arg(0) == null) return null;
                        int digits = args.Length > 1 && Arg(1) != null ? Int(1) : 0;
                        if (Arg(0) is decimal d) return Math.Round(d, digits, MidpointRounding.AwayFromZero);
                        if (Arg(0) is double || Arg(0) is float) return Math.Round(Convert.ToDouble(Arg(0), Inv), digits, MidpointRounding.AwayFromZero);
                        return Arg(0);
                    }
                case FunctionOperatorType.Abs:
                    if (Arg(0) == null) return null;
                    return CriteriaEvaluator.Compare(Arg(0), 0) < 0 ? CriteriaEvaluator.Arithmetic(BinaryOperatorType.Minus, 0, Arg(0)) : Arg(0);
                case FunctionOperatorType.Ceiling:
                    if (Arg(0) is decimal cd) return Math.Ceiling(cd);
                    return Arg(0) == null ? null : (object)Math.Ceiling(Convert.ToDouble(Arg(0), Inv));
                case FunctionOperatorType.Floor:
                    if (Arg(0) is decimal fd) return Math.Floor(fd);
                    return Arg(0) == null ? null : (object)Math.Floor(Convert.ToDouble(Arg(0), Inv));
                case FunctionOperatorType.Sign:
                    return Arg(0) == null ? null : (object)Math.Sign(Convert.ToDecimal(Arg(0), Inv));
                case FunctionOperatorType.Power:
                    return Arg(0) == null || Arg(1) == null ? null : (object)Math.Pow(Convert.ToDouble(Arg(0), Inv), Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.Sqr:
                    return Arg(0) == null ? null : (object)Math.Sqrt(Convert.ToDouble(Arg(0), Inv));
                case FunctionOperatorType.Max:
                    if (Arg(0) == null || Arg(1) == null) return null;
                    return CriteriaEvaluator.Compare(Arg(0), Arg(1)) >= 0 ? Arg(0) : Arg(1);
                case FunctionOperatorType.Min:
                    if (Arg(0) == null || Arg(1) == null) return null;
                    return CriteriaEvaluator.Compare(Arg(0), Arg(1)) <= 0 ? Arg(0) : Arg(1);

                case FunctionOperatorType.Now: return DateTime.Now;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
                case FunctionOperatorType.Today:
                case FunctionOperatorType.LocalDateTimeToday: return DateTime.Today;
            }

            // Date functions: a null date gives null.
            if (Arg(0) == null)
                return null;
            switch (op.OperatorType)
            {
                case FunctionOperatorType.GetDate: return Date(0).Date;
                case FunctionOperatorType.GetYear: return Date(0).Year;
                case FunctionOperatorType.GetMonth: return Date(0).Month;
                case FunctionOperatorType.GetDay: return Date(0).Day;
                case FunctionOperatorType.GetHour: return Date(0).Hour;
                case FunctionOperatorType.GetMinute: return Date(0).Minute;
                case FunctionOperatorType.GetSecond: return Date(0).Second;
                case FunctionOperatorType.GetMilliSecond: return Date(0).Millisecond;
                case FunctionOperatorType.GetDayOfWeek: return (int)Date(0).DayOfWeek;
                case FunctionOperatorType.GetDayOfYear: return Date(0).DayOfYear;
                case FunctionOperatorType.GetTimeOfDay: return Date(0).TimeOfDay.Ticks;
            }
            if (Arg(1) == null)
                return null;
            switch (op.OperatorType)
            {
                case FunctionOperatorType.AddDays: return Date(0).AddDays(Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.AddMonths: return Date(0).AddMonths(Int(1));
                case FunctionOperatorType.AddYears: return Date(0).AddYears(Int(1));
                case FunctionOperatorType.AddHours: return Date(0).AddHours(Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.AddMinutes: return Date(0).AddMinutes(Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.AddSeconds: return Date(0).AddSeconds(Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.AddMilliSeconds: return Date(0).AddMilliseconds(Convert.ToDouble(Arg(1), Inv));
                case FunctionOperatorType.AddTicks: return Date(0).AddTicks(Convert.ToInt64(Arg(1), Inv));
                case FunctionOperatorType.AddTimeSpan: return Date(0) + (TimeSpan)Arg(1);
                case FunctionOperatorType.DateDiffYear: return Date(1).Year - Date(0).Year;
                case FunctionOperatorType.DateDiffMonth: return (Date(1).Year - Date(0).Year) * 12 + Date(1).Month - Date(0).Month;
                case FunctionOperatorType.DateDiffDay: return (int)(Date(1).Date - Date(0).Date).TotalDays;
                case FunctionOperatorType.DateDiffHour: return (int)(Trunc(Date(1), TimeSpan.TicksPerHour) - Trunc(Date(0), TimeSpan.TicksPerHour)) ;
                case FunctionOperatorType.DateDiffMinute: return (int)(Trunc(Date(1), TimeSpan.TicksPerMinute) - Trunc(Date(0), TimeSpan.TicksPerMinute));
                case FunctionOperatorType.DateDiffSecond: return (int)(Trunc(Date(1), TimeSpan.TicksPerSecond) - Trunc(Date(0), TimeSpan.TicksPerSecond));
                case FunctionOperatorType.DateDiffMilliSecond: return (int)(Trunc(Date(1), TimeSpan.TicksPerMillisecond) - Trunc(Date(0), TimeSpan.TicksPerMillisecond));
                case FunctionOperatorType.DateDiffTick: return (Date(1) - Date(0)).Ticks;
            }
            // In this stub, every function type that is not handled above throws
            // NotSupportedException. This includes functions the DevExpress evaluator does
            // compute, such as Log, Exp, Sin, Cos and Rnd.
            throw new NotSupportedException("The function " + op.OperatorType + " is not supported.");

            DateTime Date(int i) => Arg(i) is DateTime dt ? dt : Convert.ToDateTime(Arg(i), Inv);
        }

        private static long Trunc(DateTime date, long unit) => date.Ticks / unit;

        private static object Truncate(object value)
        {
            if (value is decimal d) return decimal.Truncate(d);
            if (value is double db) return Math.Truncate(db);
            if (value is float f) return Math.Truncate(f);
            return value;
        }

        private static string ToStr(object value)
        {
            if (value is IFormattable f && !(value is Enum))
                return f.ToString(null, Inv);
            return value.ToString();
        }
    }
}
