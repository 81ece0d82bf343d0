/*
 * Keeps two in-memory caches behind lazy, thread-safe setup. A fixed pool of record slots, sized
 * by the settings' Margin, is keyed by record offset and reused oldest-stamp-first; Put fills it
 * and TryGetEntry copies out of it under one lock. A second cache, under its own lock, maps
 * integer keys to weakly referenced byte blocks. A small ring of strong references keeps the most
 * recently stored or read blocks from being collected. The read methods may be called before any
 * store; they just miss until the first Put or StoreBlock has run _initialize.
 */
using System;

internal sealed partial class ChunkCache
{
	#region Variables

	/// <summary>
	/// Slots are reused in place and never replaced, so the dictionary can point straight at them.
	/// </summary>
	private BufferSlice[] _headerRecords;

	/// <summary>
	/// An evicted offset keeps its key with a null value until the purge in Put removes it.
	/// </summary>
	private System.Collections.Generic.Dictionary<int, BufferSlice> _headerOffsetDictionary;

	/// <summary>
	/// Set last in _initialize and volatile, so a reader that sees true also sees the built arrays
	/// and dictionaries.
	/// </summary>
	private volatile bool _enabled;

	private RenderSettings _cfg;
	private System.Collections.Generic.Dictionary<int, System.WeakReference> _imageCache;

	private object _synchImageCache;
	private int _imageCacheLimit;
	/// <summary>
	/// Ring of strong references, sized by Step, that keeps recently used blocks reachable;
	/// _lastLoadedPosition is the next position to overwrite.
	/// </summary>
	private object[] _lastLoaded;
	private int _lastLoadedPosition;
	#endregion Variables

	#region コンストラクタ
	private readonly object _lockObject = new object();
	public ChunkCache(RenderSettings settings)
	{
		_cfg = settings;
	}
	#endregion

	#region メソッド

	/// <summary>
	/// Double-checked setup: the unlocked test skips locking once ready, and the locked retest
	/// stops two threads from building twice.
	/// </summary>
	private void _initialize()
	{
		if (_enabled)
		{
			return;
		}
		lock (_lockObject)
		{
			if (_enabled)
			{
				return;
			}
			_headerRecords = new BufferSlice[_cfg.Margin()];
			for (int i = 0; i < _cfg.Margin(); i++)
			{
				_headerRecords[i] = new BufferSlice();
			}
			_headerOffsetDictionary = new System.Collections.Generic.Dictionary<int, BufferSlice>();
			_imageCache = new System.Collections.Generic.Dictionary<int, System.WeakReference>();
			_synchImageCache = new object();

			_imageCacheLimit = _cfg.Gap();
			_lastLoaded = new object[_cfg.Step()];

			_enabled = true;
		}
	}

	/// <summary>
	/// 指定されたレコードをキャッシュに格納します。既に格納されている場合は最終更新日時を更新します。
	/// </summary>
	/// <param name="entry"></param>
	public void Put(BufferSlice entry)
	{
		_initialize();

		lock (_lockObject)
		{
			BufferSlice cached;
			// A null value marks an evicted offset and counts as a miss, so the record is stored
			// again in a slot.
			if (_headerOffsetDictionary.TryGetValue(entry.Offset, out cached))
			{
				if (cached != null)
				{
					cached.CreatedUtc = entry.CreatedUtc; // 最終更新日時を更新
					return; // 既にキャッシュされている
				}
			}

			int keyIndex;

			// LRU方式のキャッシュ
			// すべてのslot から最古のレコードを得る
			int iOldest = 0;
			// Linear scan for the smallest CreatedUtc: with stamps t3, t1, t2 and t1 earliest,
			// slot 1 is chosen; ties keep the lower index.
			DateTime oldestDateTime = this._headerRecords[0].CreatedUtc;
			for (keyIndex = 1; keyIndex < _cfg.Margin(); keyIndex++)
			{
				if (this._headerRecords[keyIndex].CreatedUtc < oldestDateTime)
				{
					iOldest = keyIndex;
					oldestDateTime = this._headerRecords[keyIndex].CreatedUtc;
				}
			}

			// 最古のレコードを取得
			cached =
				_headerRecords[iOldest];

			// キャッシュバッファオブジェクトを確保
			if (cached.Data == null)
			{
				// Data is still null only for a slot never used, which has no old offset to unmap;
				// buffers are sized once by Opacity and then reused.
				cached.Data =
					new byte[_cfg.Opacity()];
			}
			else
			{
				// 古いヘッダレコードに対する参照を削除
				_headerOffsetDictionary[cached.Offset] = null;
			}

			// ヘッダ情報とデータをコピー
			_recordCopy(
				entry, cached);

			// キーとレコードを対応づけて辞書に格納します
			_headerOffsetDictionary[cached.Offset] = cached;

			//頻繁に削除と登録を繰りかえすので、時々削除されたエントリを整理してメモリを解放します
			if (_headerOffsetDictionary.Count > _cfg.Margin() * 2)
			{
				// The purge runs once the key count passes twice the slot count: with Margin 4 it
				// triggers at the ninth key.
				_removeKeepLivingHeaderRecords();
			}
		}
	}

	/// <summary>
	/// Null-valued keys are gathered first and removed afterwards, because a Dictionary cannot be
	/// changed while it is being enumerated.
	/// </summary>
	private void _removeKeepLivingHeaderRecords()
	{
		//nullkeys を削除
		System.Collections.Generic.Dictionary<int, BufferSlice> _nonullKeys = _headerOffsetDictionary;
		System.Collections.Generic.List<int> befDel = new System.Collections.Generic.List<int>();
		foreach (System.Collections.Generic.KeyValuePair<int, BufferSlice> item in _nonullKeys)
		{
			if (item.Value == null)
			{
				befDel.Add(item.Key);
			}
		}
		foreach (int lpKey in befDel)
		{
			_nonullKeys.Remove(lpKey);
		}
	}

	/// <summary>
	/// キャッシュバッファに対象のデータがある場合、指定されたオブジェクトに値を複写します。
	/// </summary>
	/// <param name="key"></param>
	/// <param name="entry"></param>
	/// <returns></returns>
	public bool TryGetEntry(int key, ref BufferSlice entry)
	{
		if (_enabled == false)
		{
			return false;
		}

		lock (_lockObject)
		{
			BufferSlice cached;
			if (_headerOffsetDictionary.TryGetValue(key, out cached))
			{
				if (cached != null)
				{
					// _recordCopy also restamps the cached slot with the current time, so a hit
					// counts as use for eviction; entry needs a Data buffer of at least Opacity
					// bytes.
					_recordCopy(cached, entry);
					return true;// ヒット
				}
			}
		}
		return false; // 要求されたヘッダ情報は見つかりません
	}

	/// <summary>
	/// ソースオブジェクトからターゲットオブジェクトにコピーします。
	/// </summary>
	/// <param name="source"></param>
	/// <param name="target"></param>
	private void _recordCopy(BufferSlice source, BufferSlice target)
	{
		// Stamping the source before copying gives both records the same current time; in Put this
		// stamps the caller's entry as well.
		source.CreatedUtc =
			DateTime.UtcNow;
		target.Offset =
			source.Offset;
		target.Length =
			source.Length;
		target.CreatedUtc =
			source.CreatedUtc;
		Buffer.BlockCopy(
			source.Data, 0, target.Data, 0, _cfg.Opacity());
	}

	private void _imageCacheCollectIfRequired()
	{
		// At the limit, entries whose blocks were collected are dropped and the limit becomes
		// twice the survivors, but at least 10: 30 entries with 8 alive give 16, and with 3 alive
		// give 10.
		if (_imageCache.Count >= _imageCacheLimit)
		{
			// nullkeys を削除
			System.Collections.Generic.Dictionary<int, System.WeakReference> _imageCache3 = new System.Collections.Generic.Dictionary<int, System.WeakReference>();
			foreach (System.Collections.Generic.KeyValuePair<int, System.WeakReference> de in _imageCache)
			{
				if (de.Value.IsAlive)
				{
					// nullkeys以外をコピー
					_imageCache3.Add(de.Key, de.Value);
				}
			}
			// _imageCacheの差し替え
			_imageCache = _imageCache3;

			_imageCacheLimit = Math.Max(_imageCache3.Count * 2, 10);
		}
	}

	//データをキャッシュに登録する
	public void StoreBlock(int key, byte[] buffer, int offset, int count, bool complete)
	{
		_initialize();

		lock (_synchImageCache)
		{
			WeakReference wi;
			CachedBlock w = null;
			if (_imageCache.TryGetValue(key, out wi))
			{
				w = wi.Target as CachedBlock;
			}
			if (w != null)
			{
				// An existing block is refilled only when the new data is longer; shorter or equal
				// data leaves the stored bytes and IsComplete unchanged.
				if (w.Data.Length < count)// サイズの変化に合わせて再作成
				{
					w.Fill(buffer, offset, count, complete);
				}
			}
			else
			{
				_imageCacheCollectIfRequired();

				// データ取り出し、キャッシュに登録
				w = new CachedBlock(buffer, offset, count, complete);
				_imageCache[key] = new WeakReference(w);
			}

			// 最近利用された参照を更新
			_add(w);
		}
	}

	//キャッシュから値を返す
	public bool TryReadBlock(int key, byte[] buffer, int offset, int count, out int read)
	{
		read = 0;
		if (_enabled == false)
		{
			return false;
		}
		CachedBlock w;
		lock (_synchImageCache)
		{
			int imgLength;

			WeakReference wi;
			if (_imageCache.TryGetValue(key, out wi) == false)
			{
				return false;
			}
			// データを取り出す
			w = wi.Target as CachedBlock;

			if (w == null)
			{
				return false;
			}
			imgLength = w.Data.Length;
			read = count;

			// A shorter block satisfies the request only when it is marked complete, and then only
			// its length is copied: 100 stored bytes with count 200 give read = 100. Copying
			// always starts at the block's first byte.
			if (imgLength < count)
			{
				if (w.IsComplete == false)
				{
					return false;
				}
				read = imgLength;
			}
			Buffer.BlockCopy(w.Data, 0, buffer, offset, read);
			_add(w);
		}
		return true;
	}

	//最近利用されたブロックへの強い参照を保持します
	private void _add(object a)
	{
		// A block already held is not added again, so repeated use of one block does not push
		// others out; otherwise positions are overwritten in turn, cycling 0, 1, 2, 0 for a ring
		// of three.
		for (int i = 0; i < _lastLoaded.Length; i++)
		{
			if (_lastLoaded[i] == a)
				return;
		}
		_lastLoaded[_lastLoadedPosition] = a;
		_lastLoadedPosition++;
		if (_lastLoadedPosition == _lastLoaded.Length)
		{
			_lastLoadedPosition = 0;
		}
	}

	#endregion

	private sealed partial class CachedBlock
	{
		public byte[] Data;
		public bool IsComplete;

		public CachedBlock()
		{
		}

		public CachedBlock(byte[] source, int offset, int count, bool complete)
		{
			Fill(source, offset, count, complete);
		}

		/// <summary>
		/// Each call allocates a new array of exactly count bytes, so Data.Length is the stored
		/// length that StoreBlock and TryReadBlock compare against.
		/// </summary>
		public void Fill(byte[] source, int offset, int count, bool complete)
		{
			Data = new byte[count];
			Buffer.BlockCopy(source, offset, Data, 0, count);
			IsComplete = complete;
		}
	}
}
