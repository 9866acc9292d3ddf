/*
 * Plain key/value string pair with copy helpers; ToStringStringEntryList converts protobuf entries
 * by creating a new instance per item and filling it through InitData.
 */
using Protobuf;
using System;
using System.Collections.Generic;

public class StringStringEntry
{
	public string Key;

	public string Value;

	public StringStringEntry()
	{
	}

	/// <summary>
	/// Returns without change for a null argument or when asked to copy from itself.
	/// </summary>
	public void CopyData(StringStringEntry entry)
	{
		if (entry == null) {
			return;
		}
		if (this == entry) {
			return;
		}
		Key = entry.Key;
		Value = entry.Value;
	}

	/// <summary>
	/// Expects a non-null entry, since it is dereferenced directly.
	/// </summary>
	public void InitData(PBStringStringEntry entry)
	{
		Key = entry.Key;
		Value = entry.Value;
	}

	/// <summary>
	/// Returns null, not an empty list, when the input is null or empty; otherwise a list of the
	/// same length with its capacity preset to that count.
	/// </summary>
	public static List<StringStringEntry> ToStringStringEntryList(List<PBStringStringEntry> pbEntryList)
	{
		List<StringStringEntry> list = null;
		if (pbEntryList != null && pbEntryList.Count > 0) {
			list = new List<StringStringEntry>(pbEntryList.Count);
			int i = 0;
			int count = pbEntryList.Count;
			while (i < count) {
				StringStringEntry stringStringEntry = new StringStringEntry();
				stringStringEntry.InitData(pbEntryList[i]);
				list.Add(stringStringEntry);
				i++;
			}
		}
		return list;
	}
}
