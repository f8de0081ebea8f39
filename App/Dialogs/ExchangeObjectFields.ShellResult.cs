/*
 * Copies named members of a PowerShell PSObject into this object by calling SetProperty once per
 * key, using each key both to look the member up and to name where it is stored. A fixed set of
 * keys is copied first, including one whose value can come from a different member and a run of
 * keys built from a loop index. A result derived from one already-stored key is then handed to
 * Singleton112, after which an int read through SingletonHolder692 decides which further groups of
 * keys are copied. Ribbon.Call runs last with isReadOnly, and a caught SystemException stops the
 * copy and is passed to SingletonHolder292.
 */
using System;
using System.Management.Automation;
using LordeTro.Shared.Domain.Interfaces;
using LordeTro.Shared.Domain;
using LordeTro.ExchangeTasks.Interfaces;
using LordeTro.ExchangeTasks;

namespace App.Dialogs
{
	public sealed partial class ExchangeObjectFields : IObjectSearchResult, IExchangeObject
	{
		/// <summary>
		/// Fills this object from psObject in one pass and returns nothing, so every result lands
		/// through SetProperty or the later calls on this. InstanceHolder028 and Emitter are called
		/// again for each key rather than once, so the PSObject is looked up afresh on every line.
		/// </summary>
		internal void LoadFromPsObject(PSObject psObject)
		{
			// Only SystemException is caught, so any other exception type leaves this method
			// unhandled. Once an exception is caught, the remaining keys and the closing
			// Ribbon.Call are skipped, and nothing in the handler undoes SetProperty calls already
			// made.
			try
			{
				// Every line of this block follows one pattern: the same StringPool id is read
				// both for the member fetched from psObject and for the name passed to
				// SetProperty, which keeps source and target paired. These keys are copied for
				// every object, whatever the branch tests further down decide.
				SetProperty(StringPool.ReadString(8694), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(8694)));
				SetProperty(StringPool.ReadString(12145), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12145)));
				SetProperty(StringPool.ReadString(11243), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11243)));
				// Key 11569 has to be stored before the step after the loop, which reads it back
				// from this object through RootRosterHolder.
				SetProperty(StringPool.ReadString(11569), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11569)));
				SetProperty(StringPool.ReadString(1183), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(1183)));
				SetProperty(StringPool.ReadString(12304), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12304)));
				SetProperty(StringPool.ReadString(12222), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12222)));
				SetProperty(StringPool.ReadString(2232), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(2232)));
				SetProperty(StringPool.ReadString(12992), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12992)));
				SetProperty(StringPool.ReadString(13027), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13027)));
				SetProperty(StringPool.ReadString(12955), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12955)));
				SetProperty(StringPool.ReadString(11260), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11260)));
				SetProperty(StringPool.ReadString(13072), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13072)));
				SetProperty(StringPool.ReadString(13095), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13095)));
				SetProperty(StringPool.ReadString(13124), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13124)));
				SetProperty(StringPool.ReadString(2155), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(2155)));
				SetProperty(StringPool.ReadString(13153), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13153)));
				SetProperty(StringPool.ReadString(12879), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12879)));
				SetProperty(StringPool.ReadString(10), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(10)));
				SetProperty(StringPool.ReadString(13186), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13186)));
				// Key 12171 is the storage name for the next value, but the value itself may come
				// from a different member.
				string propertyName = StringPool.ReadString(12171);
				PSMemberInfo member;
				// The member for 12171 is passed through SingletonHolder342, Quince and
				// BufferToken to yield a bool. When it is true, the member for 11761 is stored
				// under 12171 instead; otherwise 12171 keeps its own member. Either way exactly
				// one SetProperty call follows for this key.
				if (BufferToken.Call(Quince.Invoke(SingletonHolder342.Invoke(Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12171))))))
				{
					member = Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(11761));
				}
				else
				{
					member = Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12171));
				}
				SetProperty(propertyName, member);
				// Both bounds and the step are read from BlobReader on every pass, and the end
				// bound is inclusive. With a start of 1, an end of 3 and a step of 1, the body
				// would run for index 1, 2 and 3.
				for (int index = BlobReader.ReadInt32(7988); index <= BlobReader.ReadInt32(7996); index += BlobReader.ReadInt32(7992))
				{
					// Each pass builds a key from string 13201 and the boxed index through
					// InstanceHolder0133, and builds it twice, once for the lookup and once for
					// the target name. Both calls have to return the same string for source and
					// target to match.
					SetProperty(InstanceHolder0133.Call(StringPool.ReadString(13201), (object)index), Emitter.Invoke(InstanceHolder028.Invoke(psObject), InstanceHolder0133.Call(StringPool.ReadString(13201), (object)index)));
				}
				// RootRosterHolder reads the 11569 value back from this object, Singleton48
				// derives a result from it and Singleton112 hands that result back to this. The
				// step runs after the fixed copies and before any of the branch tests below.
				Singleton112.Invoke(this, Singleton48.Invoke(RootRosterHolder.Invoke(this, StringPool.ReadString(11569))));
				// The three branch tests below are separate if statements, not an else chain, so
				// each one is evaluated, and SingletonHolder692 is invoked anew for every
				// comparison. The values 8000 or 8004 copy just the five keys that the two later
				// groups also copy.
				if ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8000) || (int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8004))
				{
					SetProperty(StringPool.ReadString(13232), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13232)));
					SetProperty(StringPool.ReadString(13277), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13277)));
					SetProperty(StringPool.ReadString(13340), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13340)));
					SetProperty(StringPool.ReadString(13377), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13377)));
					SetProperty(StringPool.ReadString(13432), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13432)));
				}
				// The values 8008, 8012 or 8016 copy the largest group, which repeats the five
				// keys of the branch above alongside its own.
				if ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8008) || ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8012) || (int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8016)))
				{
					// This is the only key checked for null before storing. When its lookup
					// returns null, SetProperty is not called for it at all, while every other key
					// goes to SetProperty whatever its lookup returns. The lookup runs twice, once
					// for the test and once for the value.
					if (Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12356)) != null)
					{
						SetProperty(StringPool.ReadString(12356), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12356)));
					}
					SetProperty(StringPool.ReadString(12426), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12426)));
					SetProperty(StringPool.ReadString(12281), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12281)));
					SetProperty(StringPool.ReadString(13501), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13501)));
					SetProperty(StringPool.ReadString(12335), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12335)));
					SetProperty(StringPool.ReadString(13516), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13516)));
					SetProperty(StringPool.ReadString(13553), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13553)));
					SetProperty(StringPool.ReadString(13586), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13586)));
					SetProperty(StringPool.ReadString(13619), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13619)));
					SetProperty(StringPool.ReadString(13648), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13648)));
					SetProperty(StringPool.ReadString(13693), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13693)));
					SetProperty(StringPool.ReadString(13734), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13734)));
					SetProperty(StringPool.ReadString(13771), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13771)));
					SetProperty(StringPool.ReadString(13804), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13804)));
					SetProperty(StringPool.ReadString(13847), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13847)));
					SetProperty(StringPool.ReadString(13886), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13886)));
					SetProperty(StringPool.ReadString(13921), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13921)));
					SetProperty(StringPool.ReadString(13974), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13974)));
					// These five keys are the same five copied in the branch above and in the last
					// branch.
					SetProperty(StringPool.ReadString(13232), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13232)));
					SetProperty(StringPool.ReadString(13277), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13277)));
					SetProperty(StringPool.ReadString(13340), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13340)));
					SetProperty(StringPool.ReadString(13377), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13377)));
					SetProperty(StringPool.ReadString(13432), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13432)));
					SetProperty(StringPool.ReadString(14005), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14005)));
					SetProperty(StringPool.ReadString(14036), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14036)));
					SetProperty(StringPool.ReadString(14089), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14089)));
					SetProperty(StringPool.ReadString(14140), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14140)));
					SetProperty(StringPool.ReadString(14187), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14187)));
					SetProperty(StringPool.ReadString(14244), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14244)));
					SetProperty(StringPool.ReadString(14303), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14303)));
					SetProperty(StringPool.ReadString(14346), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14346)));
					SetProperty(StringPool.ReadString(14381), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14381)));
					SetProperty(StringPool.ReadString(14416), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14416)));
					SetProperty(StringPool.ReadString(14465), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14465)));
					SetProperty(StringPool.ReadString(14486), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14486)));
					SetProperty(StringPool.ReadString(14543), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14543)));
					SetProperty(StringPool.ReadString(14586), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14586)));
					SetProperty(StringPool.ReadString(14635), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14635)));
					SetProperty(StringPool.ReadString(2042), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(2042)));
					SetProperty(StringPool.ReadString(2196), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(2196)));
					SetProperty(StringPool.ReadString(2215), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(2215)));
					SetProperty(StringPool.ReadString(12545), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12545)));
					SetProperty(StringPool.ReadString(12554), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12554)));
					SetProperty(StringPool.ReadString(12596), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12596)));
					SetProperty(StringPool.ReadString(12617), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12617)));
					SetProperty(StringPool.ReadString(12663), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12663)));
					SetProperty(StringPool.ReadString(12473), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12473)));
					SetProperty(StringPool.ReadString(14668), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14668)));
					SetProperty(StringPool.ReadString(12484), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12484)));
					SetProperty(StringPool.ReadString(12505), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(12505)));
					SetProperty(StringPool.ReadString(14683), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14683)));
				}
				// The value 8020 copies a short group made of three keys of its own, the shared
				// five, and one more.
				if ((int)SingletonHolder692.Invoke(this) == BlobReader.ReadInt32(8020))
				{
					SetProperty(StringPool.ReadString(4833), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(4833)));
					SetProperty(StringPool.ReadString(3803), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(3803)));
					SetProperty(StringPool.ReadString(14698), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(14698)));
					SetProperty(StringPool.ReadString(13232), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13232)));
					SetProperty(StringPool.ReadString(13277), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13277)));
					SetProperty(StringPool.ReadString(13340), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13340)));
					SetProperty(StringPool.ReadString(13377), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13377)));
					SetProperty(StringPool.ReadString(13432), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(13432)));
					SetProperty(StringPool.ReadString(3763), Emitter.Invoke(InstanceHolder028.Invoke(psObject), StringPool.ReadString(3763)));
				}
				// Runs only once every copy has succeeded, passing this object and isReadOnly to
				// Ribbon; a caught exception skips it.
				Ribbon.Call(this, isReadOnly);
			}
			catch (SystemException exception)
			{
				// The handler passes the result of CoreRegistryHolder.Call(), the exception and
				// string 12804 to SingletonHolder292. The method then returns normally, so the
				// caller gets no signal that the copy stopped part way.
				SingletonHolder292.Invoke(CoreRegistryHolder.Call(), exception, StringPool.ReadString(12804));
			}
		}
	}
}
