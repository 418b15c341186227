using System;
using System.Web.Security;
using System.Collections.Generic;
using DRATERA.Security.DataTypes;

namespace DRATERA.Web.Security
{
  /* Subclass of the MembershipUser class.
   * 
   * This implementation captures the DRATERA
   * identities and system user ID required
   * by the DRATERA architecture.
  */
  [Serializable]
  public class DrateraMembershipUser : MembershipUser
  {
    /* The users first name. */
    private string _firstName;
    public string FirstName
    {
      get
      {
        return _firstName;
      }
      set
      {
        _firstName = value;
      }
    }

    /* The users last name. */
    private string _lastName;
    public string LastName
    {
      get
      {
        return _lastName;
      }

      set
      {
        _lastName = value;
      }
    }

    /* The users ID. */
    private readonly int _ID = 0;
    public int ID
    {
      get
      {
        return _ID;
      }
    }

    /* The users system ID. */
    private readonly int _systemUserID = 0;
    public int SystemUserID
    {
      get
      {
        return _systemUserID;
      }
    }

    /* The list of users authorized identites. */
    private List<Identity> _identities = new List<Identity>();
    public List<Identity> Identities
    {
      // The getter hands out the live list, so changes made by callers are seen by the find
      // methods.
      get { return _identities; }
      set { _identities = value; }
    }

    /* Public constructor that initializes internal
     * data members of the class.
    */
    public DrateraMembershipUser(
      string providerName,
      int ID,
      string firstName,
      string lastName,
      string name,
      string email,
      string passwordQuestion,
      bool isLockedOut,
      DateTime creationDate,
      DateTime lastLoginDate,
      DateTime lastActivityDate,
      DateTime lastPasswordChangedDate,
      DateTime lastLockoutDate,
      int systemUserID,
      string password,
      List<Identity> identities)
      : base(
        providerName,
        name,          // Username.
        null,             // ProviderUserKey
        email,        //EmailAddress
        passwordQuestion,
        null,           // Comment
        true,           // Is approved.
        isLockedOut,
        creationDate,
        lastLoginDate, //  LastLoginDate
        lastActivityDate,  //lastAtivityDate
        lastPasswordChangedDate,
        lastLockoutDate)
    {
      _firstName = firstName;
      _lastName = lastName;
      _ID = ID;
      // A system user ID of zero or less is ignored, so SystemUserID stays 0 unless a positive
      // value is supplied.
      if (systemUserID > 0)
        _systemUserID = systemUserID;
      // The list passed in is stored as given, so it replaces the empty default. A null here makes
      // both find methods throw when they iterate.
      _identities = identities;
    }

    /* FindIdenityBySecurityContextId.
     * 
     * This routine find the users identity by the
     * security context ID for the identity owner.
     * 
     * It should be noted that there can only be one
     * identity for each security context ID.
     * 
     * Inputs: 
     *    securityContexID - is the ID for the identity owner.
     *    
     * Returns: The identity entity that has a matching
     *   securityContextID or NULL of not found.
    */
    public Identity FindIdentityBySecurityContextId(int securityContextID)
    {
      // Only the first identity with the context ID is returned. With an empty list or no match
      // the result is null.
      Identity identity = null;

      // Iterate the identity list.
      foreach (Identity id in _identities)
      {
        // See if we have a match.
        if (id.SecurityContextId == securityContextID)
        {
          identity = id;
          break;
        }
      }

      // Return the result.
      return identity;
    }

    /* FindIdentityBySecurityContextId
     * 
     * This method finds an identity based on a matching
     * security context.
     * 
     * Inputs:
     *   userName - name of the user.
     *   securityContextID - ID of the security context.
     *   
     * Returns: The identity or NULL if not found.
     *   
    */
    public Identity FindIdentityBySecurityContextId(
      string userName, int securityContextID)
    {
      // Both the context ID and the user name must match. The name test is an ordinal,
      // case-sensitive Equals, and an identity with a null UserName throws here.
      Identity identity = null;

      // Iterate the identity list.
      foreach (Identity id in _identities)
      {
        // See if we have a match.
        if ((id.SecurityContextId == securityContextID) &&
          (id.UserName.Equals(userName)))
        {
          identity = id;
          break;
        }
      }

      // Return the result.
      return identity;
    }
  }
}
