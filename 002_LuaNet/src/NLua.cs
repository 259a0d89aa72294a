/*
 * Wraps one NLua Lua state for callers on several threads, serializing every call into it through
 * a single lock. The constructor creates the state and hands it, with tags, to LUA_CLR for
 * function registration. The string indexer reads and writes global paths: plain paths go straight
 * to the state, while paths with brackets are compiled once into generated Lua getter or setter
 * functions and cached. Table helpers redirect reads and writes to a nested "__original" table
 * when one exists. Loaded functions and tables are Lua references that callers dispose, and
 * Dispose releases the state itself.
 */
using System;
using System.Collections.Generic;

namespace LuaNet
{
    /*Table
	 以下方法获得的对象需要释放
		LoadString
		LoadFile
		GetFunction

	 */
	using global::NLua;

	using System;
	using System.Collections.Generic;
	using System.Reflection;

	public class NLua : IDisposable
	{
		#region 成员变量
        /// <summary>
        /// Maps each bracketed path to its generated getter; entries are never removed, so every
        /// distinct path keeps one Lua global and function reference alive until Dispose.
        /// </summary>
        Dictionary<string, global::NLua.LuaFunction> getCache = new Dictionary<string, global::NLua.LuaFunction>();


        Dictionary<string, global::NLua.LuaFunction> setCache = new Dictionary<string, global::NLua.LuaFunction>();

        /// <summary>
        /// One lock guards all access to lua; C# lock is reentrant, so nested paths such as the
        /// indexer calling GetObject, which locks again, do not deadlock.
        /// </summary>
        object syncObject = new object();
		#endregion

		#region 构造函数与释放函数
		public NLua()
		{
			// The state must exist before registration, because LUA_CLR receives this instance.
			lua = new Lua();
			LUA_CLR.RegistFunctions(this);
			LUA_CLR.RegistFunctionsWithTag(this, typeof(Lua_IO), "IO");
			LUA_CLR.RegistFunctionsWithTag(this, typeof(Lua_Math), "Math");
			LUA_CLR.RegistFunctionsWithTag(this, typeof(Lua_Process), "Process");
		}

		Lua lua = null;
		#endregion

		#region 常用操作
		/// <summary>
		/// 比如区代出错，导致unity关闭，NLua里的指针就保留了，程序退出后不会自动释放
		/// 所以需要显式释放指针
		/// </summary>
		bool _disposed = false;
		public LuaFunction LoadString(string chunk, string name)
		{
			lock (syncObject)
			{
				// Compiles the chunk without running it; the returned function must be disposed by
				// the caller.
				return lua.LoadString(chunk, name);
			}
		}
		public LuaFunction LoadFile(string fileName)
		{
			if (string.IsNullOrEmpty(fileName))
				throw new ArgumentNullException("fileName");
			lock (syncObject)
			{
				return lua.LoadFile(fileName);
			}
		}
        //获得返回值，需要清空返回值
		public object[] DoString(string chunk)
		{
			lock (syncObject)
			{
                // Errors from this overload report the fixed chunk name "chunk".
                return lua.DoString(chunk, "chunk");
			}
		}
		public object[] DoString(string chunk, string chunkName)
		{
            lock (syncObject)
            {
                return lua.DoString(chunk, chunkName);
            }
		}
        public object[] DoFile(string fileName) {
			if (string.IsNullOrEmpty(fileName))
				throw new ArgumentNullException("fileName");
            lock (syncObject)
            {
                return lua.DoFile(fileName);
            }
        }
		public object this[string fullPath]
		{
			get
			{
				lock (syncObject)
				{
				    return GetObject(fullPath);
				}
			}
			set
			{
			    lock (syncObject)
			    {
			        SetObject(fullPath, value);
			    }
			}
		}
		object GetObject(string fullPath) {
			// A path with neither bracket, e.g. "a.b", goes directly to lua["a.b"]; any bracket
			// sends it through a generated getter.
			if (fullPath.IndexOf ('[') == -1 && fullPath.IndexOf (']') == -1) {
				return lua [fullPath];
			} else {
				lock (syncObject) {
					if (!getCache.ContainsKey (fullPath)) {
						string getI = "nlua_get" + getCache.Count;
						// For "t[1].x" with an empty cache this runs "nlua_get0= function() return
						// t[1].x end"; the path is spliced into Lua source, so it must be a valid
						// Lua expression.
						lua.DoString (string.Format ("{0}= function() return {1} end", getI,fullPath), "chunk");
						getCache.Add (fullPath, lua [getI] as global::NLua.LuaFunction);
					}
					// A single-expression return always yields one value, so element 0 exists;
					// later calls for the same path skip code generation.
					return (getCache [fullPath].Call ())[0];
				}
			}
		}

		void SetObject(string fullPath,object value){
			if (fullPath.IndexOf ('[') == -1 && fullPath.IndexOf (']') == -1) {
				lua[fullPath] = value;
			} else {
				lock (syncObject) {
					if (!setCache.ContainsKey (fullPath)) {
						string setI = "nlua_set" + getCache.Count;
                        // Generates e.g. "function(o) t[1].x=o end", so the path must be a valid
                        // Lua assignment target.
                        lua.DoString(string.Format("{0}= function(o) {1}=o end", setI, fullPath), "chunk");
						setCache.Add (fullPath, lua [setI] as global::NLua.LuaFunction);
					}
					setCache [fullPath].Call (value);
				}
                    
			}
		}

		public object Pop()
		{
		    lock (syncObject)
		    {
		        return lua.Pop();
		    }
		}
		public void Push(object value)
		{
		    lock (syncObject)
		    {
		        lua.Push(value);
		    }
		}
        //目前[]的查询不支持 a.funcDic["test"]() 会调用test
        //如果要使用用LUA_CLR注入的函数可以表达式"NLua.TestTable.testFunc.Call"
		public object RegisterFunction(string path, object target, MethodBase function)
		{
			// Throws ArgumentNullException with both parameter names when either is missing.
			if (string.IsNullOrEmpty(path) || function == null)
				throw new ArgumentNullException("path, function");
			lock (syncObject)
			{
			    return lua.RegisterFunction(path, target, function);
			}
		}
		/// <summary>
		/// 警告，本方法需要反复的释放LuaFunction
		/// 查询关键字的时候在lua堆栈上创建了一个临时的function，最后也没有去掉
		/// 导致内存泄漏，特别是有自动刷新GetFunction的时候
		/// </summary>
		public object GetFunction(string fullPath)
		{
			lock (syncObject)
			{
			    // Returns null when the path holds anything other than a function.
			    return this[fullPath] as LuaFunction;
			}
		}
        //这方法起来貌似不怎么厉害，但是实际上很强悍，要时刻记住，慢查询肯定伴随慢释放
        // 泄露的变量白泄露连接析构函数均不报警告
		public void NewTable (string fullPath)
		{
			lock (syncObject)
			{
                lua.NewTable(fullPath);
			}
		}

		public object[] CallFunction(string fullPath,params object[] args)
		{
		    lock (syncObject)
		    {
				//每次GetFunction会把要call的luafunction放在堆栈顶部
				//意味着必须要在作用域结束的时候销毁它
				object f = GetFunction (fullPath);
				if (f == null)
					throw new Exception ("cannt find function:" + fullPath);
                // The fetched function is disposed after the call, so repeated CallFunction by
                // path does not accumulate references.
                object[] d = CallFunction(f, args);
                (f as LuaFunction).Dispose();
				return d;
			}
		}
		/// <summary>
		/// 获取表内容键值对集合,b=a.table；b里会寄存一份最原始的table地址，不会动态更新
		/// </summary>
        public Dictionary<object,object> GetTableItemsByPath(string luaTableName)
		{
			lock (syncObject)
			{
			    LuaTable luaTable = this[luaTableName] as LuaTable;
                if (luaTable == null)
                {
                    // Null here, so the conditional call does nothing and null is returned.
                    luaTable?.Dispose();
                    return null;
                }
			    Dictionary<object, object> dict = GetTableItems(luaTable);
			    // The dictionary is a copy, so the table wrapper can be released before returning
			    // it.
			    luaTable.Dispose();
				return dict;
			}
		}

        /// <summary>
        /// 获取表内容键值对集合（非托管表，只能遍历非托管表，托管表里的索引要从托管表获得）a=toluatable(lua.newtable());table
        /// </summary>
		public Dictionary<object,object> GetTableItems(object luaTable)
		{
		    if (luaTable == null)
		        return null;
		    lock (syncObject)
		    {
		        LuaTable table = luaTable as LuaTable;
		        if (table == null)
		        {
		            return null;
		        }
		        // A LuaTable stored under "__original" marks a wrapper table; its contents come
		        // from that inner table instead.
		        object __original = table["__original"];
		        if (__original == null || !(__original is LuaTable))
		        {
					return lua.GetTableDict(table);
		        }
				//__original是个非托管表，使用托管封装查询
				Dictionary<object, object> dict = (lua.GetTableDict(__original as LuaTable));
				(__original as LuaTable).Dispose();
				return dict;
        }
            
        }
        /// <summary>
        /// 按key-value修改在已有LuaTable
        /// </summary>
        /// <param name="luaTable"></param>
        public void SetTableItemsByPath(string luaTablePath, Dictionary<object, object> source)
		{
			lock (syncObject)
			{
				//SetTable操作的是修改原始数据
				//此封装表是按creatEmptyTable得到的，不能直接修改
				LuaTable luaTable = this [luaTablePath] as LuaTable;
				// A missing or non-table path is silently ignored.
				if (luaTable == null)
				    return;
				SetTableItems(luaTable, source);
                luaTable.Dispose();
			}
		}
        /// <summary>
        /// 按key-value修改在已有LuaTable
        /// </summary>
		public void SetTableItems(object luaTable, Dictionary<object, object> source) {
			lock (syncObject) {
				if (source == null)
					return;
				LuaTable table = luaTable as LuaTable;
				if (table == null)
					return;
				object __original = table ["__original"];
				// Pairs overwrite existing keys and leave other keys untouched; with a wrapper,
				// only the inner table changes.
				if (__original != null && __original is LuaTable) {
					LuaTable owner = __original as LuaTable;
					foreach (KeyValuePair<object, object> item in source) {
						owner [item.Key] = item.Value;
					}
					owner.Dispose();
				} else {
					foreach (KeyValuePair<object, object> item in source) {
						table [item.Key] = item.Value;
					}
				}
			}
		}
		/// <summary>
		/// 查询本地表中指定键值的值，找不到返回null。
		/// luaTable在结束的时候需要销毁
		/// </summary>
        /// <param name="luaTable"></param>
        /// <param name="key"></param>
		public object FindTable(object luaTable, object key)
		{
			lock (syncObject)
			{
				//处理镜像表
				LuaTable table = luaTable as LuaTable;
				if (table == null)
					return null;
				object __original = table["__original"];
				if (__original != null && __original is LuaTable)
				{
                    object o = (__original as LuaTable)[key];
                    (__original as LuaTable).Dispose();
				    return o;
				}
				// Null is returned both when the key is absent and when luaTable is not a table.
				return table[key];
			}
		}
		/// <summary>
		/// luaTable在结束的时候需要销毁
		/// </summary>
        /// <param name="luaTable"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
		public void SetTable(object luaTable, object key,object value)
		{
			lock (syncObject)
			{
				//处理镜像表
				LuaTable table = luaTable as LuaTable;
				if (table == null)
					return;
				object __original = table["__original"];
				if (__original != null && __original is LuaTable)
				{
					LuaTable owner = __original as LuaTable;
					owner[key] = value;
                    (__original as LuaTable).Dispose();
				}
				else
				{
					table[key] = value;
				}
			}
		}
		/// <summary>
		/// 获得的数值类型在table和array之间自动转换
		/// 如果有对象返回需要释放
		/// </summary>
		public object[] CallFunction(object function,params object[] args)
		{
		    lock (syncObject)
		    {
		        LuaFunction f = function as LuaFunction;
		        if (f == null)
		            throw new Exception("cannt find function:" + function);
		        // Null args become an empty array, so Lua receives zero arguments.
		        return f.Call(args ?? new object[0]);
		    }
		}
		/// <summary>
		/// 时间驱动
		/// </summary>
		public void Tick()
		{
		    lock (syncObject)
		    {
		        lua.Tick();
		    }
		}
		public void GcCollect()
		{
		    lock (syncObject)
		    {
		        lua.GcCollect();
		    }
		}
		/// <summary>
		/// 内存消耗，单位为K
		/// </summary>
		public int Memory
		{
			get
			{
				// Read without taking the lock.
				return lua.Memory;
			}
		}

		/// <summary>
		/// Lua层面的所有对象计数
		/// </summary>
		public long TotalRefCount
		{
			get
			{
				// Comes from the static Diagnosis counter, shared by all instances, unlike
				// RefCount below.
				return Diagnosis.RefCount;
			}
		}
		/// <summary>
		/// 本实例的计数
		/// </summary>
		public long RefCount
		{
			get
			{
				return lua.RefCount;
			}
		}

		public long FuncRefCount
		{
			get
			{
				return lua.FuncRefCount;
			}
		}
		public long TableRefCount
		{
			get
			{
				return lua.TableRefCount;
			}
		}
		public long UserDataRefCount
		{
			get
			{
				return lua.UserDataRefCount;
			}
		}
		public long RefQueueLength
		{
			get
			{
				return lua.RefQueueLength;
			}
		}
		public static bool IsLuaTable(object table)
		{
			if (table == null)
				return false;
			return table is LuaTable;
		}
		public static bool IsLuaFunction(object function)
		{
			if (function == null)
				return false;
			return function is LuaFunction;
		}
		/// <summary>
		/// 从一个LuaState拷贝到另一个LuaState
		/// </summary>
        /// <param name="targetLua"></param>
        /// <param name="targetPath"></param>
        /// <param name="sourceLua"></param>
        /// <param name="sourcePath"></param>
		public static void CopyTable(NLua targetLua, string targetPath, NLua sourceLua, string sourcePath)
		{
			// Copies top-level pairs only; if the source path is not a table, GetTableItemsByPath
			// yields null and SetTableItems returns without changes.
			targetLua.SetTableItemsByPath(targetPath,sourceLua.GetTableItemsByPath(sourcePath));
		}
		/// <summary>
		/// 获得的数值类型在table和array之间自动转换
		/// 如果有对象返回需要释放
		/// </summary>
		public static object[] InvokeFunction(object function, params object[] args)
		{
			// Same as CallFunction(object, ...) but static and without this instance's lock.
			LuaFunction f = function as LuaFunction;
			if (f == null)
				throw new Exception("cannt find function:" + function);
			return f.Call(args ?? new object[0]);
		}
		/// <summary>
		/// 设置本地表在指定键下的值
		/// </summary>
        /// <param name="table"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
		public static void SetLuaTable(object table, object key, object value)
		{
			// Static counterpart of SetTable, running without any lock.
			if (table == null)
				return;
			if (!IsLuaTable(table))
				return;
			LuaTable luaTable = table as LuaTable;

			object __original = luaTable["__original"];
			if (__original != null && __original is LuaTable)
			{
				LuaTable owner = __original as LuaTable;
				owner[key] = value;
                (__original as LuaTable).Dispose();
			}
			else
			{
				luaTable[key] = value;
			}
		}
        #endregion
        #region 垃圾回收

        /// <summary>
        /// Dispose()被Dispose模式释放。
        /// 这类函数还有Close，Clear，Reset等。
        /// </summary>
        public void Dispose()
		{
			Dispose(true);
            //disposing==true，所有托管资源和非托管资源都被释放；
            //如果disposing==false，则有些托管资源处于无效状态（也可能没被释放），
            //所以就不应该对它们进行操作，只能释放非托管资源。
            GC.SuppressFinalize(this);
			//通知垃圾回收器不要在对当前对象终结， 
			//当GC.SurpressFinalize的参数为this时，导致不调用析构函数。
		}



		protected virtual void Dispose(bool disposing)
		{
			//如果尚未释放
			if (!this._disposed)
			{
				//调用者调用Dispose时根据情况作处理，并把这种状态保存起来，
				//下次再调用时不用做处理，避免了对齐资源进行重复释放
				if (disposing)
				{
					lua.Dispose();
				}

				this._disposed = true;
			}

			//派生类增加了非托管资源就需要重载这个函数作相应的处理
			//再调用父类的这个函数，基类中也可以安全释放new分配的内存
		}
        #endregion
    }
}
