/*
 * Stores a list of version entries in one file: a 2-byte VERSION header followed by 71-byte
 * VerData records.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace mitevex.res
{
	public class VerDataDB
	{
		string dbFn;
		const short VERSION = 1;
		public VerDataDB(string fn)
		{
			dbFn = fn;
		}

		public List<VerData> readAll()
		{
			if (!File.Exists(dbFn))
				return new List<VerData>();
			using (var bt = new BinaryReader(new FileStream(dbFn, FileMode.Open)))
			{
				var v = bt.ReadInt16();
				if (v != VERSION)
				{
					return new List<VerData>();
				}

				List<VerData> datas = new List<VerData>();
				int idx = 0;
				while (true)
				{
					VerData data = new VerData();
					if (data.read(bt))
					{
						data.idx = idx++;
						datas.Add(data);
					}
					else
						break;
				}
				return datas;
			}
		}

		public void Save(List<VerData> datas)
		{
			using (var bt = new BinaryWriter(new FileStream(dbFn, FileMode.Create)))
			{
				bt.Write(VERSION);
				// Entries that write skips leave no record, so indexes assigned by readAll after
				// reloading can shift.
				for (int i = 0; i < datas.Count; i++)
					datas[i].write(bt);
			}
		}
	}
}
