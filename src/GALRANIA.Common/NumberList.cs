using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace GALRANIA.Common
{
	/// <summary>
	/// Numbers or ranges separated by commas, for example "1, 3, 5-12, -7, -4--1". Negative numbers
	/// count from the end: -1 is the last.
	/// </summary>
	public static class NumberList
	{
		private static readonly Regex Item = new Regex(@"^\s*(-?\d+)\s*(?:-\s*(-?\d+)\s*)?$");

		/// <returns>The numbers from 1 to count that the list selects, each once.</returns>
		public static List<int> Evaluate(string list, int count)
		{
			List<int> numbers = new List<int>();
			foreach (int[] range in Parse(list))
			{
				int first = range[0] < 0 ? count + 1 + range[0] : range[0];
				int last = range[1] < 0 ? count + 1 + range[1] : range[1];
				for (int number = Math.Max(1, first); number <= Math.Min(count, last); number++)
					if (!numbers.Contains(number))
						numbers.Add(number);
			}
			return numbers;
		}

		public static void Validate(string list)
		{
			Parse(list);
		}

		private static List<int[]> Parse(string list)
		{
			if (String.IsNullOrWhiteSpace(list))
				throw new InvalidListException(@"Type at least one number or range.");
			List<int[]> ranges = new List<int[]>();
			foreach (string item in list.Split(','))
			{
				Match match = Item.Match(item);
				int first = 0, last = 0;
				if (!match.Success || !int.TryParse(match.Groups[1].Value, out first) || 0 == first
					|| !int.TryParse(match.Groups[2].Success ? match.Groups[2].Value : match.Groups[1].Value, out last) || 0 == last)
					throw new InvalidListException(String.Format(@"'{0}' is not a number or a range of numbers.", item.Trim()));
				ranges.Add(new[] { first, last });
			}
			return ranges;
		}
	}

	public class InvalidListException : Exception
	{
		public InvalidListException(string message) : base(message) { }
	}
}
