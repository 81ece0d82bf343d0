/*
 * Stores per-product settings as values under a local-machine registry subkey named from a
 * string-table entry joined to the upper-cased product name. Each public method opens that subkey
 * afresh and reads, writes or deletes. On any exception it logs and returns a fallback of empty,
 * false or zero instead of throwing. While isActive is set, values pass through CryptoHelper, so
 * the flag must match the one used when a value was written.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;

public sealed class ProductRegistry {
	private bool isActive;
	private string productKeyName = string.Concat(StringTable.GetString2(-1717139389), Application.ProductName.ToUpper());
	private RegistryKey localMachineKey = Registry.LocalMachine;
	
	public ProductRegistry() {
	}
	
	public bool GetIsActive() {
		return isActive;
	}
	
	public void SetIsActive(bool value) {
		isActive = value;
	}
	
	public string GetProductKeyName() {
		return productKeyName;
	}
	
	public void SetProductKeyName(string value) {
		productKeyName = value;
	}
	
	public RegistryKey GetLocalMachineKey() {
		return localMachineKey;
	}
	
	public void SetLocalMachineKey(RegistryKey value) {
		localMachineKey = value;
	}
	
	public string ReadSetting(string name) {
		try {
			// The subkey is opened read-only, and a missing subkey yields an empty string rather
			// than an error.
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, false);
			if (key == null) {
				return string.Empty;
			}
			// A missing value makes GetValue return null, so ToString throws and the catch returns
			// an empty string.
			string value = key.GetValue(name, null).ToString();
			if (isActive) {
				value = CryptoHelper.DecryptText(value);
			}
			return value;
		} catch (Exception exception) {
			LogError(exception, "");
			return string.Empty;
		}
	}
	
	public bool TrySetValue(string name, object value) {
		try {
			// The subkey is opened writable and created if absent, so the first write makes it.
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, true);
			if (key == null) {
				key = localMachineKey.CreateSubKey(productKeyName);
			}
			if (isActive) {
				string text = value.ToString();
				key.SetValue(name, CryptoHelper.EncryptText(text));
			} else {
				key.SetValue(name, value.ToString());
			}
			return true;
		} catch (Exception exception) {
			LogError(exception, "");
			return false;
		}
	}
	
	public bool HasSetting(string name) {
		try {
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, true);
			if (key == null) {
				return true;
			}
			// The named value is deleted rather than tested. A missing subkey counts as success,
			// while a missing value throws and gives false.
			key.DeleteValue(name);
			return true;
		} catch (Exception exception) {
			LogError(exception, "");
			return false;
		}
	}
	
	public bool IsLicensed() {
		try {
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, true);
			if (key == null) {
				return true;
			}
			// The handle is closed before the whole subtree is deleted.
			key.Close();
			localMachineKey.DeleteSubKeyTree(productKeyName);
			return true;
		} catch (Exception exception) {
			LogError(exception, "");
			return false;
		}
	}
	
	public int GetStatusCode() {
		try {
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, false);
			if (key == null) {
				return 0;
			}
			return key.ValueCount;
		} catch (Exception exception) {
			LogError(exception, "");
			return 0;
		}
	}
	
	public int GetErrorCode() {
		try {
			RegistryKey key = localMachineKey.OpenSubKey(productKeyName, false);
			if (key == null) {
				return 0;
			}
			// This counts child subkeys, not values.
			return key.SubKeyCount;
		} catch (Exception exception) {
			LogError(exception, "");
			return 0;
		}
	}
	
	private void LogError(Exception exception, string message) {
		ErrorReporter2.Log(exception.ToString(), message);
	}
	
}
public sealed class RegistryException : ApplicationException {
	public RegistryException(string message) : base(message) {
	}
}
